/*
 * Combinable bit flags that set whether the taskbar, SIP button and start icon are shown or
 * hidden.
 */
#region Enums
[System.Flags]
public enum FullScreenFlags
{
  SwHide = 0,
  ShowTaskbar = 0x01,
  HideTaskbar = 0x02,
  ShowSipButton = 0x04,
  HideSipButton = 0x08,
  SwRestore = 0x09,
  ShowStartIcon = 0x10,
  HideStartIcon = 0x20
}
#endregion
