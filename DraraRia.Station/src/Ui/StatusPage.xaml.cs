/*
 * Code-behind for the status page, loading its XAML controls.
 */
using System.Windows.Controls;

namespace DraraRia.Station.Ui;

internal partial class StatusPage : UserControl
{
    public StatusPage()
    {
        InitializeComponent();
    }
}
