namespace Hnc.Controls.Native { public class ScrollBarImpl : System.Windows.Controls.Primitives.ScrollBar { } }
