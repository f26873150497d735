using System;
using System.Windows;

namespace TestingProject
{
    /// <summary>
    /// What Silverlight's build generates from App.xaml.
    /// </summary>
    public partial class App
    {
        public void InitializeComponent()
        {
            Application.LoadComponent(this, new Uri("/TestingProject;component/App.xaml", UriKind.Relative));
        }
    }
}
