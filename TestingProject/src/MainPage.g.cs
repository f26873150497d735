using System;
using System.Windows;
using Telerik.Windows.Controls;

namespace TestingProject
{
    /// <summary>
    /// What Silverlight's build generates from MainPage.xaml.
    /// </summary>
    public partial class MainPage
    {
        internal RadGridView radGridView1;

        public void InitializeComponent()
        {
            Application.LoadComponent(this, new Uri("/TestingProject;component/MainPage.xaml", UriKind.Relative));
            this.radGridView1 = (RadGridView)this.FindName("radGridView1");
        }
    }
}
