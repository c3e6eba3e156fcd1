/*
 * Shows the names of running processes in a list, ends every process with the name the user
 * selects, and starts a program from a typed command. Each action that changes processes then
 * rebuilds the list, which is also filled once when the window is built.
 */
using Microsoft.VisualBasic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;


namespace YProcessKiller
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            // InitializeComponent must run first so that the list control exists before it is
            // filled.
            UpdateProcessList();
        }
        private void UpdateProcessList()
        {
            ListView_ProcessList.Items.Clear();
            ListView_ProcessList.Items.Clear();
            foreach (Process process in Process.GetProcesses())
            {
                // Only names are stored, so a program with several instances appears once per
                // instance.
                ListView_ProcessList.Items.Add(process.ProcessName);
            }
        }

        private void Button_About_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("Y Process Killer" +
                "\n\nЛегкий, быстрый и портативный диспетчер задач." +
                "\nПоможет, если стандартный диспетчер задач не работает или отключен." +
                "\n\n\nРазработчик: Sample Studio (https://sample-studio.example)", "Y Process Killer");
        }

        private void Button_Update_Click(object sender, RoutedEventArgs e)
        {
            UpdateProcessList();
        }

        private void ListView_ProcessList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // All processes sharing the selected name are ended, not only one. A null
                // selection or a failed Kill throws into the empty catch, and the list is still
                // rebuilt.
                foreach (Process process in Process.GetProcessesByName(ListView_ProcessList.SelectedItem.ToString()))
                {
                    process.Kill();
                }
            }
            catch { }
            UpdateProcessList();
        }

        private void Button_RunNewTask_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string userInputLine = Interaction.InputBox("Введите команду:", "Y Process Killer");
                // Process.Start can return null, so the null check guards Dispose. The returned
                // handle is released at once.
                Process.Start(userInputLine)?.Dispose();
                UpdateProcessList();
            }
            catch 
            {
                // Any failure to start, whatever its cause, shows this same file-not-found
                // message.
                MessageBox.Show("Ошибка: Не удалось запустить процесс: Файл не найден", "Y Process Killer", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
    }
}
