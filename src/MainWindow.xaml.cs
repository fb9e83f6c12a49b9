/*
 * Each time the button's click handler runs, it asks RandomBytes.GenerateBytes for 100 bytes and
 * shows them in txtRand as comma-separated decimal numbers.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace randTesting
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            List<byte> b = RandomBytes.GenerateBytes(100);
            // Each byte becomes its decimal text, so the box reads like 0,255,17.
            this.txtRand.Text = string.Join(",", b.Select(s => s.ToString()).ToArray());
        }
    }
}
