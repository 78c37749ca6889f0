namespace Core.Controls.Styling
{
    /// <summary>
    /// Space kept free on each side of a label's text (left, top, right, bottom).
    /// </summary>
    public struct Thickness
    {
        public float Left;
        public float Top;
        public float Right;
        public float Bottom;

        public Thickness(float left, float top, float right, float bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }
    }
}
