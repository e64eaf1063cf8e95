namespace xColorScheme
{
    using System.Drawing;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The screen position that GetCursorPos fills.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct POINT
    {
        public int X;
        public int Y;

        public static implicit operator Point(POINT point)
        {
            return new Point(point.X, point.Y);
        }
    }
}
