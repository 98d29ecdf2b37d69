/*
 * User control whose only added state is the TableName dependency property, which bindings can
 * set.
 */
using System.Data.SqlClient;

using System.Timers;
using System.Windows;
using System.Windows.Controls;

namespace DbMain.ControlLib
{
    /// <summary>
    /// Interaction logic for CasesView.xaml
    /// </summary>
    public partial class CasesView : System.Windows.Controls.UserControl
    {
        public CasesView()
        {
            InitializeComponent();
        }
        public string TableName
        {
            get { return (string)GetValue(TableNameProperty); }
            set { SetValue(TableNameProperty, value); }
        }
        /// <summary>
        /// The default is the literal text Server\Database, which the property returns until a
        /// value is set.
        /// </summary>
        public static readonly DependencyProperty TableNameProperty = DependencyProperty.Register(
          "TableName", typeof(string), typeof(CasesView), new FrameworkPropertyMetadata(@"Server\Database"));
    }
}
