using System;

namespace ImageMaker
{
    /// <summary>
    /// Lists the jobs of a design file that holds several and gives back the chosen one.
    /// </summary>
    public partial class frmReadFileNames : Telerik.WinControls.UI.RadForm
    {
        public frmReadFileNames(string[] fileNames)
        {
            InitializeComponent();
            lstFileNames.Items.AddRange(fileNames);
            lstFileNames.SelectedIndex = 0;
        }

        public int SelectedIndex
        {
            get { return Math.Max(0, lstFileNames.SelectedIndex); }
        }
    }
}
