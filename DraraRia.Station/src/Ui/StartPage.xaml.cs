using System.Windows.Controls;

namespace DraraRia.Station.Ui;

internal partial class StartPage : UserControl
{
    public StartPage()
    {
        InitializeComponent();
        // Focus only when the page becomes visible, with Dispatcher.BeginInvoke.
        CodeBox.IsVisibleChanged += (_, e) =>
        {
            // Deferred so focus is set after layout; focusing before the box is shown has no
            // effect.
            if (e.NewValue is true) Dispatcher.BeginInvoke(CodeBox.Focus);
        };
    }
}
