// Stand-in for the Small Basic library, which no registry serves: only the members that the
// program calls, drawing for real with Windows Forms.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
  #pragma warning disable 660, 661
  public struct Primitive
  {
    private readonly string text;
    private Primitive(string text) { this.text = text; }
    public static implicit operator Primitive(string text) => new Primitive(text);
    public static implicit operator Primitive(int number) => new Primitive(number.ToString());
    /// <summary>
    /// Text that is not a whole number, such as a decimal or a word, throws in this stub, unlike
    /// Small Basic, which reads decimals as numbers and words as zero.
    /// </summary>
    public static implicit operator int(Primitive value) => int.Parse(value.text);
    public static Primitive operator ==(Primitive a, Primitive b) => (a.text == b.text).ToString();
    public static Primitive operator !=(Primitive a, Primitive b) => (a.text != b.text).ToString();
    public static bool ConvertToBoolean(Primitive value) => value.text == "True";
    public override string ToString() => text;
  }

  public static class GraphicsWindow
  {
    internal static readonly Form Window = new Form { BackColor = Color.White };
    public static Primitive Top { set { Window.Top = value; } }
    public static Primitive Left { set { Window.Left = value; } }
    public static Primitive Width { set { Window.ClientSize = new Size(value, Window.ClientSize.Height); } }
    public static Primitive Height { set { Window.ClientSize = new Size(Window.ClientSize.Width, value); } }
    /// <summary>
    /// The brush and pen start with no colour in this stub, while Small Basic starts both with set
    /// colours.
    /// </summary>
    public static Primitive BrushColor { get; set; }
    public static Primitive PenColor { get; set; }
    public static void Show() => Window.Show();
    public static Primitive GetColorFromRGB(Primitive red, Primitive green, Primitive blue) =>
      $"#{(int)red:X2}{(int)green:X2}{(int)blue:X2}";
    internal static Color ToColor(Primitive name) => ColorTranslator.FromHtml(name.ToString());

    // A drawing adds its own Paint handler, so it stays when the window repaints.
    private static void Draw(PaintEventHandler paint)
    {
      Window.Paint += paint;
      Window.Invalidate();
    }

    public static void FillRectangle(Primitive x, Primitive y, Primitive width, Primitive height)
    {
      var brush = new SolidBrush(ToColor(BrushColor));
      Draw((sender, e) => e.Graphics.FillRectangle(brush, x, y, width, height));
    }

    public static void DrawRectangle(Primitive x, Primitive y, Primitive width, Primitive height)
    {
      var pen = new Pen(ToColor(PenColor));
      Draw((sender, e) => e.Graphics.DrawRectangle(pen, x, y, width, height));
    }

    public static void DrawLine(Primitive x1, Primitive y1, Primitive x2, Primitive y2)
    {
      var pen = new Pen(ToColor(PenColor));
      Draw((sender, e) => e.Graphics.DrawLine(pen, x1, y1, x2, y2));
    }
  }

  public static class Controls
  {
    public static Primitive AddButton(Primitive caption, Primitive left, Primitive top)
    {
      var buttons = GraphicsWindow.Window.Controls;
      buttons.Add(new Button { Name = "Button" + buttons.Count, Text = caption.ToString(), Left = left, Top = top,
        ForeColor = GraphicsWindow.ToColor(GraphicsWindow.BrushColor) });
      return buttons[buttons.Count - 1].Name;
    }

    public static void SetSize(Primitive name, Primitive width, Primitive height) =>
      GraphicsWindow.Window.Controls[name.ToString()].Size = new Size(width, height);
  }

  public static class TextWindow
  {
    // No text window is ever shown.
    public static void PauseIfVisible() { }
  }
}

namespace Microsoft.SmallBasic.Library.Internal
{
  public static class SmallBasicApplication
  {
    public static void BeginProgram() { }
    public static void EndProgram() => Application.Run(GraphicsWindow.Window);
  }
}
