/*
 * Code-behind for the code page, loading its XAML controls.
 */
using System.Windows.Controls;

namespace DraraRia.Station.Ui;

internal partial class CodePage : UserControl
{
    public CodePage()
    {
        InitializeComponent();
    }
}
