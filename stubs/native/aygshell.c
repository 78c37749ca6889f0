/*
 * Stands in for aygshell.dll, the Windows Mobile shell library, with SHFullScreen, which
 * BRINENOR.NET calls on Windows CE to hide the taskbar, the SIP button and the start icon
 * over a dialog; built as libaygshell.so. The X display here has none of these shell parts, so
 * there is nothing to hide or show and the call succeeds.
 */
typedef int BOOL;
#define TRUE 1

BOOL SHFullScreen(void *hwndRequester, int state)
{
    return TRUE;
}
