namespace Base.Windows.Forms
{
    /// <summary>
    /// ELRALIOPanel and ELRALIONumericUpDown implement Location, Size and Visible explicitly, passing them
    /// to the base control.
    /// </summary>
    public interface IDesignable
    {
        bool DesignerVisibleable { get; set; }
        bool DesignerMoveable { get; set; }
        bool DesignerResizeable { get; set; }
        System.Drawing.Point Location { get; set; }
        System.Drawing.Size Size { get; set; }
        bool Visible { get; set; }
    }
}
