/*
 * Shows one property's address, directions and coordinates, and saves edited directions and
 * coordinates back to the properties table. The constructor keeps the reference number. The Load
 * handler fills the table, finds the matching row and copies its fields into the boxes. The Save
 * handler checks both coordinates with IsCoordinate, then writes into that same row and updates
 * through the table adapter. A property that is not found disables Save.
 */
using System;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using log4net;

namespace VELVATO
{
    /// <summary>
    /// The property's location: its address, directions and map position (latitude and longitude),
    /// which are edited and saved here.
    /// </summary>
    public partial class FormPropertyMap : Form
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        string RefNo;
        DataRow Property;

        public FormPropertyMap(string refNo)
        {
            InitializeComponent();
            RefNo = refNo;
        }

        private void FormPropertyMap_Load(object sender, EventArgs e)
        {
            try
            {
                tblPropertiesTableAdapter.Fill(dB.tblProperties);
                // Quotes are doubled, so a reference such as O'Neil becomes the filter
                // RefNo='O''Neil'.
                DataRow[] found = dB.tblProperties.Select("RefNo='" + RefNo.Replace("'", "''") + "'");
                if (found.Length == 0)
                {
                    MessageBox.Show("Property " + RefNo + " not found.", "Holiday Manager");
                    btnSave.Enabled = false;
                    return;
                }
                Property = found[0];
                lblProperty.Text = RefNo + "  " + Property["PropName"];
                // Blank address parts are dropped by collapsing doubled line breaks and trimming
                // the ends: parts "Mill Lane", "", "Ely" join to "Mill Lane\r\n\r\nEly" and then
                // become "Mill Lane\r\nEly".
                txtAddress.Text = string.Join("\r\n", new string[] { Property["StreetName"].ToString(), Property["AddressL1"].ToString(), Property["AddressL2"].ToString(),
                    Property["Locality"].ToString(), Property["Town"].ToString(), Property["County"].ToString(), Property["Postcode"].ToString(), Property["Country"].ToString() })
                    .Replace("\r\n\r\n", "\r\n").Trim();
                txtDirections.Text = Property["Directions"].ToString();
                txtLatitude.Text = Property["Latitude"].ToString();
                txtLongitude.Text = Property["Longitude"].ToString();
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        /// <summary>
        /// An empty or blank box counts as valid, so a coordinate can be cleared. Otherwise the
        /// text must parse with a dot as the decimal point and lie within plus or minus limit:
        /// "51.5" passes for latitude (90), and "-181" fails for longitude (180).
        /// </summary>
        private static bool IsCoordinate(string value, double limit)
        {
            double coordinate;
            return value.Trim() == "" || (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out coordinate) && Math.Abs(coordinate) <= limit);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!IsCoordinate(txtLatitude.Text, 90))
            {
                MessageBox.Show("Please enter valid latitude", "Holiday Manager");
                txtLatitude.Focus();
                return;
            }
            if (!IsCoordinate(txtLongitude.Text, 180))
            {
                MessageBox.Show("Please enter valid longitude", "Holiday Manager");
                txtLongitude.Focus();
                return;
            }
            try
            {
                // Trimmed text is stored, and the adapter's Update writes the edited row together
                // with the user and time stamps.
                Property["Latitude"] = txtLatitude.Text.Trim();
                Property["Longitude"] = txtLongitude.Text.Trim();
                Property["Directions"] = txtDirections.Text;
                Property["ModifiedBy"] = Program.UserID;
                Property["ModifiedDate"] = DateTime.Now;
                tblPropertiesTableAdapter.Update(dB.tblProperties);
                MessageBox.Show("Property location saved successfully", "Holiday Manager");
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
