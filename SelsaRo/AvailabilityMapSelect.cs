/*
 * Lets the user tick which maps stay selected for the Driver and hands back the unticked ones. On
 * load it lists every map from Form1's MapList, checked unless that map's ID appears in
 * Driver.ExcludedMaps. On save it rebuilds RESULT as the IDs of the unchecked rows and closes with
 * OK. Driver must be set before the form loads, and the rows must stay in MapList order for the
 * index-based mapping to hold.
 */
using System;
using SelsaRo.My;

namespace SelsaRo
{
    public partial class AvailabilityMapSelect
    {
        public TypeDriver Driver;

        /// <summary>
        /// Filled only by the save link; after an OK close it holds the IDs of the maps left
        /// unchecked.
        /// </summary>
        public System.Collections.Generic.List<int> RESULT;

        public AvailabilityMapSelect()
        {
            Load += AvailabilityMapSelect_Load;
            RESULT = new System.Collections.Generic.List<int>();
            InitializeComponent();
        }

        private void AvailabilityMapSelect_Load(object sender, EventArgs e)
        {
            Icon = My.Resources.Resources.icon;
            panMainMenu.BackgroundImage = BETRIEB.B_BackgroundImage;
            panMainMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Panel1.BackColor = BETRIEB.B_ColorLighter;
            listMaps.BackColor = BETRIEB.B_ColorLighter;
            Label1.ForeColor = BETRIEB.B_ColorLightText;
            if (BETRIEB.Setting_DarkMode)
            {
                lblHead.ForeColor = BETRIEB.B_Color1;
                Label2.ForeColor = BETRIEB.B_Color2;
            }

            listMaps.Items.Clear();
            int i;
            for (i = 0; i <= MyProject.Forms.Form1.MapList.Count - 1; i++)
            {
                bool Selection = true;
                int j;
                for (j = 0; j <= Driver.ExcludedMaps.Count - 1; j++)
                {
                    // Each map ID is converted to double before it is compared with the
                    // ExcludedMaps entries.
                    if (Driver.ExcludedMaps[j] == System.Convert.ToDouble(MyProject.Forms.Form1.MapList[i].ID))
                        Selection = false;
                }

                listMaps.Items.Add(MyProject.Forms.Form1.MapList[i].Name, Selection);
            }
        }

        private void linkSave_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            RESULT.Clear();
            int i;
            for (i = 0; i <= MyProject.Forms.Form1.MapList.Count - 1; i++)
            {
                RESULT.Add(System.Convert.ToInt32(MyProject.Forms.Form1.MapList[i].ID));
            }

            // Walks the checked indices from highest to lowest so each RemoveAt leaves the lower
            // indices still valid; e.g. IDs [5,7,9] with rows 0 and 2 checked removes 9 and then
            // 5, leaving [7].
            for (i = listMaps.CheckedIndices.Count - 1; i >= 0; i--)
            {
                RESULT.RemoveAt(listMaps.CheckedIndices[i]);
            }

            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
    }
}
