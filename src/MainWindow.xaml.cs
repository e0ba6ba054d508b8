/*
 * Records daily production and sales for days 1 to 40 and keeps a running stock total in static
 * fields shared by every window instance. The button handler checks that both inputs are whole
 * numbers, that a day is selected and that neither number is negative. It accepts an entry only if
 * the day is new and sales do not exceed stock after that day's production is added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace WpfApp2
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            // The index of each day in the selector is one less than the day, so SelectedIndex 0
            // maps to day 1.
            for (int i = 1; i <= 40; i++)
            {
                dropdown.Items.Add(i);
            }
        }



        public static int stock = 0;
        public static List<int> days = new List<int>();

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (!int.TryParse(elkeszitett.Text, out int elkeszitettAngyalka) || !int.TryParse(eladott.Text, out int eladottAngyalka))
            {
                MessageBox.Show("Csak egész számot adhat meg!");
                return;
            }
            // SelectedIndex is -1 when nothing is selected, which yields 0.
            int nap = dropdown.SelectedIndex+1;
            if (nap == 0)
            {
                MessageBox.Show("Válassza ki a napot!");
                return;
            }
            if (elkeszitettAngyalka<0 || eladottAngyalka < 0)
            {
                MessageBox.Show("Negatív számot nem adhat meg!");
                return;
            }
            else
            {
               
                // Production is added before the check so sales can use same-day output, e.g.
                // stock 3, made 5, sold 7 gives 8, then 1.
                stock += elkeszitettAngyalka;
                if (!days.Contains(nap) && eladottAngyalka <= stock)
                {
                    stock -= eladottAngyalka;
                    string result = $"{nap}.nap    +{elkeszitettAngyalka}     -{eladottAngyalka}     ={stock}";
                    days.Add(nap);
                    lista.Items.Add(result);
                }
                else
                {
                    // Both rejections undo the tentative production so stock stays unchanged, and
                    // excess sales are reported even for a repeated day.
                    if (eladottAngyalka>stock)
                    {
                        MessageBox.Show("Túl sok az eladott angyalka!");
                        stock-=elkeszitettAngyalka;
                    }
                    else
                    {
                        MessageBox.Show("Ezt a napot már hozzáadtad!");
                        stock-=elkeszitettAngyalka;
                    }
                    
                }
            }
            
        }

    
    }
}
