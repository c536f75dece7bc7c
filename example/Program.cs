using System;
using System.Windows.Forms;
using ZalveTia.Engine;
using ZalveTia.Globe;

namespace Example
{
    /// <summary>
    /// A window that hosts a globe control and puts one layer on its globe: the first dataset of
    /// a SQL Server data source (server, port, database, user and password from the command line).
    /// </summary>
    internal class GlobeForm : Form
    {
        private readonly GSOGlobeControl globeControl;

        internal GlobeForm(string[] args)
        {
            Text = "Globe";
            globeControl = new GSOGlobeControl();
            globeControl.Dock = DockStyle.Fill;
            globeControl.AfterLayerAddEvent += (sender, e) => Text = "Globe: layer " + e.Layer.ID;
            Controls.Add(globeControl);

            if (args.Length == 5)
            {
                GSODataSource source = new GSODataManager().OpenSqlServerDataSource(args[0], args[1], args[2], args[3], args[4]);
                if (source != null && source.DatasetCount > 0)
                {
                    globeControl.Globe.Layers.Add(source[0]);
                }
            }
        }

        [STAThread]
        private static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new GlobeForm(args));
        }
    }
}
