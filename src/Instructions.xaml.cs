/*
 * Shows the Instructions window, which does nothing beyond loading its XAML layout.
 */
using Microsoft.Win32;
using System.Windows;
using System.Windows.Controls;

namespace CheckPrint
{
    public partial class Instructions : Window
    {
        public Instructions()
        {
            InitializeComponent();
        
        }
     
    }
}
