/*
 * Builds the main window and gives it a new MainViewModel as its data context, which decides the
 * visible view.
 */
using System.Windows;
using DockManagerTest.ViewModel;

namespace DockManagerTest
{
    /// <summary>
    /// Логика взаимодействия для MainWindow.xaml
    /// </summary>
    public partial class MainWindow
    {
        public MainWindow()
        {
            InitializeComponent();
            DataContext = new MainViewModel();
        }
    }
}
