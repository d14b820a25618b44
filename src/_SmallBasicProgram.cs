using Microsoft.SmallBasic.Library;
using Microsoft.SmallBasic.Library.Internal;

internal sealed class _SmallBasicProgram
{
  /// <summary>
  /// Visibility flags are stored as the text "True" or "False" and compared as strings.
  /// </summary>
  private static Primitive barraferramentasvisivel;
  private static Primitive explorarvisivel;
  private static Primitive proriedadesvisivel;
  /// <summary>
  /// Each button field keeps the name that Controls.AddButton returns, which later Controls calls
  /// such as SetSize use to find that button.
  /// </summary>
  private static Primitive botaoselecionar;
  private static Primitive botaomover;
  private static Primitive botaodimencionar;
  private static Primitive botaogirar;
  private static Primitive botaoconfiguracoes;
  private static Primitive botaopincel;
  private static Primitive botaotutorial;
  private static Primitive botaoexibir;
  
  internal static void Main()
  {
    SmallBasicApplication.BeginProgram();
    GraphicsWindow.Show();
    GraphicsWindow.Top = 55;
    GraphicsWindow.Left = 25;
    GraphicsWindow.Width = 900;
    GraphicsWindow.Height = 600;
    // These flags must be set before desenharinterface runs, because it reads explorarvisivel to
    // decide whether to draw anything.
    barraferramentasvisivel = "True";
    explorarvisivel = "True";
    proriedadesvisivel = "True";
    desenharinterface();
    TextWindow.PauseIfVisible();
    SmallBasicApplication.EndProgram();
  }
  
  internal static void desenharinterface()
  {
    // The toolbar is drawn only when the flag equals the exact text "True"; any other value leaves
    // the window empty.
    if (Primitive.ConvertToBoolean(explorarvisivel == "True")) {
      GraphicsWindow.BrushColor = GraphicsWindow.GetColorFromRGB(219, 219, 219);
      GraphicsWindow.PenColor = "Black";
      // Fill and outline use the same rectangle, so a grey 899 by 80 strip with a black border
      // spans the top of the 900-wide window.
      GraphicsWindow.FillRectangle(1, 1, 899, 80);
      GraphicsWindow.DrawRectangle(1, 1, 899, 80);
      GraphicsWindow.BrushColor = "Black";
      // The four 70 by 50 buttons start 85 pixels apart (15, 100, 185, 270), leaving 15-pixel
      // gaps.
      botaoselecionar = Controls.AddButton("Selecio.", 15, 15);
      Controls.SetSize(botaoselecionar, 70, 50);
      
      botaomover = Controls.AddButton("Mover", 100, 15);
      Controls.SetSize(botaomover, 70, 50);
      
      botaodimencionar = Controls.AddButton("Dimenci.", 185, 15);
      Controls.SetSize(botaodimencionar, 70, 50);
      
      botaogirar = Controls.AddButton("Girar", 270, 15);
      Controls.SetSize(botaogirar, 70, 50);
      
      // This vertical line at x 355 separates the large buttons from the smaller ones.
      GraphicsWindow.DrawLine(355, 10, 355, 70);
      
      // The 90 by 25 buttons stack in pairs; the lower one starts at y 40, exactly where the upper
      // ends (15 + 25), so they touch.
      botaoconfiguracoes = Controls.AddButton("Configu.", 370, 15);
      Controls.SetSize(botaoconfiguracoes, 90, 25);
      
      botaopincel = Controls.AddButton("Pincel", 370, 40);
      Controls.SetSize(botaopincel, 90, 25);
      
      botaotutorial = Controls.AddButton("Tutorial", 475, 15);
      Controls.SetSize(botaotutorial, 90, 25);
      
      botaoexibir = Controls.AddButton("Exibir", 475, 40);
      Controls.SetSize(botaoexibir, 90, 25);
    }
  }
}
