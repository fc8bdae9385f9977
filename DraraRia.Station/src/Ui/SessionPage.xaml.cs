/*
 * Code-behind for the session page, loading its XAML controls.
 */
using System.Windows.Controls;

namespace DraraRia.Station.Ui;

internal partial class SessionPage : UserControl
{
    public SessionPage()
    {
        InitializeComponent();
    }
}
