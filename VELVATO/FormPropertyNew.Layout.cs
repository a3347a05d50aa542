/*
 * Lays out the property form's tabs and inputs, binding most fields to the current tblProperties
 * row through tblPropertiesBindingSource.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using log4net;
using Microsoft.Reporting.WinForms;
using TECHBD.UI.Forms;

namespace VELVATO
{
    public partial class FormPropertyNew : Form
    {
        /// <summary>
        /// Creates only its local labels; every form field it configures must already be
        /// constructed before this runs.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPropertyNew));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.Label refNoLabel;
            System.Windows.Forms.Label propNameLabel;
            System.Windows.Forms.Label streetNameLabel;
            System.Windows.Forms.Label localityLabel;
            System.Windows.Forms.Label townLabel;
            System.Windows.Forms.Label countryLabel;
            System.Windows.Forms.Label postCodeLabel;
            System.Windows.Forms.Label addressL1Label;
            System.Windows.Forms.Label commisionRateLabel;
            System.Windows.Forms.Label heatingLabel;
            System.Windows.Forms.Label shortBreaksLabel1;
            System.Windows.Forms.Label changeOverDayLabel1;
            System.Windows.Forms.Label sleepsLabel1;
            System.Windows.Forms.Label bedsLabel1;
            System.Windows.Forms.Label propertyTypeLabel;
            System.Windows.Forms.Label ratingLabel;
            System.Windows.Forms.Label countyLabel;
            System.Windows.Forms.Label priceBandLabel;
            System.Windows.Forms.Label brocPageNoLabel;
            System.Windows.Forms.Label brocRefLabel;
            System.Windows.Forms.Label isMarketingLabel;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label keyNumberLabel;
            System.Windows.Forms.Label notesLabel;
            System.Windows.Forms.Label maintenProvName1Label;
            System.Windows.Forms.Label maintenProv1Label;
            System.Windows.Forms.Label maintenProvNotes1Label;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label17;
            refNoLabel = new System.Windows.Forms.Label();
            propNameLabel = new System.Windows.Forms.Label();
            streetNameLabel = new System.Windows.Forms.Label();
            localityLabel = new System.Windows.Forms.Label();
            townLabel = new System.Windows.Forms.Label();
            countryLabel = new System.Windows.Forms.Label();
            postCodeLabel = new System.Windows.Forms.Label();
            addressL1Label = new System.Windows.Forms.Label();
            commisionRateLabel = new System.Windows.Forms.Label();
            heatingLabel = new System.Windows.Forms.Label();
            shortBreaksLabel1 = new System.Windows.Forms.Label();
            changeOverDayLabel1 = new System.Windows.Forms.Label();
            sleepsLabel1 = new System.Windows.Forms.Label();
            bedsLabel1 = new System.Windows.Forms.Label();
            propertyTypeLabel = new System.Windows.Forms.Label();
            ratingLabel = new System.Windows.Forms.Label();
            countyLabel = new System.Windows.Forms.Label();
            priceBandLabel = new System.Windows.Forms.Label();
            brocPageNoLabel = new System.Windows.Forms.Label();
            brocRefLabel = new System.Windows.Forms.Label();
            isMarketingLabel = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            keyNumberLabel = new System.Windows.Forms.Label();
            notesLabel = new System.Windows.Forms.Label();
            maintenProvName1Label = new System.Windows.Forms.Label();
            maintenProv1Label = new System.Windows.Forms.Label();
            maintenProvNotes1Label = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();

            refNoLabel.AutoSize = true;
            refNoLabel.Location = new System.Drawing.Point(131, 10);
            refNoLabel.Name = "refNoLabel";
            refNoLabel.Size = new System.Drawing.Size(44, 14);
            refNoLabel.TabIndex = 0;
            refNoLabel.Text = "Ref No";
            // 
            // propNameLabel
            // 
            propNameLabel.AutoSize = true;
            propNameLabel.Location = new System.Drawing.Point(141, 36);
            propNameLabel.Name = "propNameLabel";
            propNameLabel.Size = new System.Drawing.Size(31, 14);
            propNameLabel.TabIndex = 2;
            propNameLabel.Text = "Title";
            // 
            // streetNameLabel
            // 
            streetNameLabel.AutoSize = true;
            streetNameLabel.Location = new System.Drawing.Point(38, 86);
            streetNameLabel.Name = "streetNameLabel";
            streetNameLabel.Size = new System.Drawing.Size(137, 14);
            streetNameLabel.TabIndex = 6;
            streetNameLabel.Text = "Property Name/Number";
            // 
            // localityLabel
            // 
            localityLabel.AutoSize = true;
            localityLabel.Location = new System.Drawing.Point(128, 61);
            localityLabel.Name = "localityLabel";
            localityLabel.Size = new System.Drawing.Size(47, 14);
            localityLabel.TabIndex = 4;
            localityLabel.Text = "Locality";
            // 
            // townLabel
            // 
            townLabel.AutoSize = true;
            townLabel.Location = new System.Drawing.Point(136, 161);
            townLabel.Name = "townLabel";
            townLabel.Size = new System.Drawing.Size(39, 14);
            townLabel.TabIndex = 11;
            townLabel.Text = "Town";
            // 
            // countryLabel
            // 
            countryLabel.AutoSize = true;
            countryLabel.Location = new System.Drawing.Point(125, 240);
            countryLabel.Name = "countryLabel";
            countryLabel.Size = new System.Drawing.Size(50, 14);
            countryLabel.TabIndex = 17;
            countryLabel.Text = "Country";
            // 
            // postCodeLabel
            // 
            postCodeLabel.AutoSize = true;
            postCodeLabel.Location = new System.Drawing.Point(112, 217);
            postCodeLabel.Name = "postCodeLabel";
            postCodeLabel.Size = new System.Drawing.Size(63, 14);
            postCodeLabel.TabIndex = 15;
            postCodeLabel.Text = "Post Code";
            // 
            // addressL1Label
            // 
            addressL1Label.AutoSize = true;
            addressL1Label.Location = new System.Drawing.Point(125, 110);
            addressL1Label.Name = "addressL1Label";
            addressL1Label.Size = new System.Drawing.Size(50, 14);
            addressL1Label.TabIndex = 8;
            addressL1Label.Text = "Address";
            // 
            // commisionRateLabel
            // 
            commisionRateLabel.AutoSize = true;
            commisionRateLabel.Location = new System.Drawing.Point(733, 32);
            commisionRateLabel.Name = "commisionRateLabel";
            commisionRateLabel.Size = new System.Drawing.Size(98, 14);
            commisionRateLabel.TabIndex = 19;
            commisionRateLabel.Text = "Commission Rate";
            // 
            // heatingLabel
            // 
            heatingLabel.AutoSize = true;
            heatingLabel.Location = new System.Drawing.Point(672, 46);
            heatingLabel.Name = "heatingLabel";
            heatingLabel.Size = new System.Drawing.Size(49, 14);
            heatingLabel.TabIndex = 10;
            heatingLabel.Text = "Heating";
            // 
            // shortBreaksLabel1
            // 
            shortBreaksLabel1.AutoSize = true;
            shortBreaksLabel1.Location = new System.Drawing.Point(131, 173);
            shortBreaksLabel1.Name = "shortBreaksLabel1";
            shortBreaksLabel1.Size = new System.Drawing.Size(76, 14);
            shortBreaksLabel1.TabIndex = 8;
            shortBreaksLabel1.Text = "Short Breaks";
            // 
            // changeOverDayLabel1
            // 
            changeOverDayLabel1.AutoSize = true;
            changeOverDayLabel1.Location = new System.Drawing.Point(111, 146);
            changeOverDayLabel1.Name = "changeOverDayLabel1";
            changeOverDayLabel1.Size = new System.Drawing.Size(96, 14);
            changeOverDayLabel1.TabIndex = 6;
            changeOverDayLabel1.Text = "Changeover Day";
            // 
            // sleepsLabel1
            // 
            sleepsLabel1.AutoSize = true;
            sleepsLabel1.Location = new System.Drawing.Point(171, 71);
            sleepsLabel1.Name = "sleepsLabel1";
            sleepsLabel1.Size = new System.Drawing.Size(42, 14);
            sleepsLabel1.TabIndex = 2;
            sleepsLabel1.Text = "Sleeps";
            // 
            // bedsLabel1
            // 
            bedsLabel1.AutoSize = true;
            bedsLabel1.Location = new System.Drawing.Point(140, 96);
            bedsLabel1.Name = "bedsLabel1";
            bedsLabel1.Size = new System.Drawing.Size(67, 14);
            bedsLabel1.TabIndex = 4;
            bedsLabel1.Text = "No of Beds";
            // 
            // propertyTypeLabel
            // 
            propertyTypeLabel.AutoSize = true;
            propertyTypeLabel.Location = new System.Drawing.Point(121, 46);
            propertyTypeLabel.Name = "propertyTypeLabel";
            propertyTypeLabel.Size = new System.Drawing.Size(86, 14);
            propertyTypeLabel.TabIndex = 0;
            propertyTypeLabel.Text = "Property Type";
            // 
            // ratingLabel
            // 
            ratingLabel.AutoSize = true;
            ratingLabel.Location = new System.Drawing.Point(677, 96);
            ratingLabel.Name = "ratingLabel";
            ratingLabel.Size = new System.Drawing.Size(41, 14);
            ratingLabel.TabIndex = 14;
            ratingLabel.Text = "Rating";
            // 
            // countyLabel
            // 
            countyLabel.AutoSize = true;
            countyLabel.Location = new System.Drawing.Point(129, 186);
            countyLabel.Name = "countyLabel";
            countyLabel.Size = new System.Drawing.Size(46, 14);
            countyLabel.TabIndex = 13;
            countyLabel.Text = "County";
            // 
            // priceBandLabel
            // 
            priceBandLabel.AutoSize = true;
            priceBandLabel.Location = new System.Drawing.Point(653, 71);
            priceBandLabel.Name = "priceBandLabel";
            priceBandLabel.Size = new System.Drawing.Size(64, 14);
            priceBandLabel.TabIndex = 12;
            priceBandLabel.Text = "Price Band";
            // 
            // brocPageNoLabel
            // 
            brocPageNoLabel.AutoSize = true;
            brocPageNoLabel.Location = new System.Drawing.Point(584, 148);
            brocPageNoLabel.Name = "brocPageNoLabel";
            brocPageNoLabel.Size = new System.Drawing.Size(134, 14);
            brocPageNoLabel.TabIndex = 18;
            brocPageNoLabel.Text = "Brochure Page Number";
            // 
            // brocRefLabel
            // 
            brocRefLabel.AutoSize = true;
            brocRefLabel.Location = new System.Drawing.Point(640, 121);
            brocRefLabel.Name = "brocRefLabel";
            brocRefLabel.Size = new System.Drawing.Size(78, 14);
            brocRefLabel.TabIndex = 16;
            brocRefLabel.Text = "Brochure Ref";
            // 
            // isMarketingLabel
            // 
            isMarketingLabel.AutoSize = true;
            isMarketingLabel.Location = new System.Drawing.Point(249, 100);
            isMarketingLabel.Name = "isMarketingLabel";
            isMarketingLabel.Size = new System.Drawing.Size(60, 14);
            isMarketingLabel.TabIndex = 5;
            isMarketingLabel.Text = "Marketing";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(206, 121);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(103, 14);
            label13.TabIndex = 7;
            label13.Text = "Default Marketing";
            // 
            // keyNumberLabel
            // 
            keyNumberLabel.AutoSize = true;
            keyNumberLabel.Location = new System.Drawing.Point(178, 101);
            keyNumberLabel.Name = "keyNumberLabel";
            keyNumberLabel.Size = new System.Drawing.Size(74, 14);
            keyNumberLabel.TabIndex = 2;
            keyNumberLabel.Text = "Key Number";
            // 
            // notesLabel
            // 
            notesLabel.AutoSize = true;
            notesLabel.Location = new System.Drawing.Point(538, 101);
            notesLabel.Name = "notesLabel";
            notesLabel.Size = new System.Drawing.Size(39, 14);
            notesLabel.TabIndex = 10;
            notesLabel.Text = "Notes";
            // 
            // maintenProvName1Label
            // 
            maintenProvName1Label.AutoSize = true;
            maintenProvName1Label.Location = new System.Drawing.Point(167, 15);
            maintenProvName1Label.Name = "maintenProvName1Label";
            maintenProvName1Label.Size = new System.Drawing.Size(38, 14);
            maintenProvName1Label.TabIndex = 18;
            maintenProvName1Label.Text = "Name";
            // 
            // maintenProv1Label
            // 
            maintenProv1Label.AutoSize = true;
            maintenProv1Label.Location = new System.Drawing.Point(12, 14);
            maintenProv1Label.Name = "maintenProv1Label";
            maintenProv1Label.Size = new System.Drawing.Size(44, 14);
            maintenProv1Label.TabIndex = 16;
            maintenProv1Label.Text = "Ref No";
            // 
            // maintenProvNotes1Label
            // 
            maintenProvNotes1Label.AutoSize = true;
            maintenProvNotes1Label.Location = new System.Drawing.Point(17, 42);
            maintenProvNotes1Label.Name = "maintenProvNotes1Label";
            maintenProvNotes1Label.Size = new System.Drawing.Size(39, 14);
            maintenProvNotes1Label.TabIndex = 21;
            maintenProvNotes1Label.Text = "Notes";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(474, 55);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(42, 14);
            label9.TabIndex = 27;
            label9.Text = "Phone";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(474, 28);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(45, 14);
            label10.TabIndex = 29;
            label10.Text = "Source";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(639, 174);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(78, 14);
            label11.TabIndex = 36;
            label11.Text = "Web address";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(142, 121);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(65, 14);
            label17.TabIndex = 40;
            label17.Text = "Bathrooms";
            // 
            // lblCharge
            // 
            lblCharge.AutoSize = true;
            lblCharge.Location = new System.Drawing.Point(739, 57);
            lblCharge.Name = "lblCharge";
            lblCharge.Size = new System.Drawing.Size(92, 14);
            lblCharge.TabIndex = 21;
            lblCharge.Text = "Booking Charge";
            // 
            // tblPropertiesBindingSource
            // 
            this.tblPropertiesBindingSource.DataMember = "tblProperties";
            this.tblPropertiesBindingSource.DataSource = this.dB;
            // 
            // dB
            // 
            this.dB.DataSetName = "DB";
            this.dB.Locale = new System.Globalization.CultureInfo("en-GB");
            this.dB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblDateAdded
            // 
            this.lblDateAdded.AutoSize = true;
            this.lblDateAdded.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblDateAdded.Location = new System.Drawing.Point(15, 678);
            this.lblDateAdded.Name = "lblDateAdded";
            this.lblDateAdded.Size = new System.Drawing.Size(73, 14);
            this.lblDateAdded.TabIndex = 5;
            this.lblDateAdded.Text = "Date Added";
            // 
            // lblDateTime
            // 
            this.lblDateTime.AutoSize = true;
            this.lblDateTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblDateTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "CreatedDate", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "d"));
            this.lblDateTime.Location = new System.Drawing.Point(92, 678);
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.Size = new System.Drawing.Size(33, 14);
            this.lblDateTime.TabIndex = 4;
            this.lblDateTime.Text = "Date";
            // 
            // flatTabProperty
            // 
            this.flatTabProperty.CausesValidation = false;
            this.flatTabProperty.Controls.Add(this.tabPageGeneral);
            this.flatTabProperty.Controls.Add(this.tabPageMarketingInformation);
            this.flatTabProperty.Controls.Add(this.tabPagePhotographs);
            this.flatTabProperty.Controls.Add(this.tabPageMaintenance);
            this.flatTabProperty.Controls.Add(this.tabPageManagement);
            this.flatTabProperty.Controls.Add(this.tabPageDocumentation);
            this.flatTabProperty.Controls.Add(this.tabPageKeys);
            this.flatTabProperty.Controls.Add(this.tabPageExtras);
            this.flatTabProperty.Controls.Add(this.tabWeb);
            this.flatTabProperty.FormBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.flatTabProperty.Location = new System.Drawing.Point(0, 57);
            this.flatTabProperty.Name = "flatTabProperty";
            this.flatTabProperty.SelectedIndex = 0;
            this.flatTabProperty.Size = new System.Drawing.Size(981, 613);
            this.flatTabProperty.TabIndex = 1;
            this.flatTabProperty.SelectedIndexChanged += new System.EventHandler(this.flatTabProperty_SelectedIndexChanged);
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.AutoScroll = true;
            this.tabPageGeneral.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageGeneral.Controls.Add(this.MiniFeeNumericUpDown);
            this.tabPageGeneral.Controls.Add(this.label5);
            this.tabPageGeneral.Controls.Add(this.btnMap);
            this.tabPageGeneral.Controls.Add(this.cmbSource);
            this.tabPageGeneral.Controls.Add(label10);
            this.tabPageGeneral.Controls.Add(label9);
            this.tabPageGeneral.Controls.Add(this.txtPhone);
            this.tabPageGeneral.Controls.Add(this.bookingChargeNumericUpDown);
            this.tabPageGeneral.Controls.Add(countyLabel);
            this.tabPageGeneral.Controls.Add(this.countyTextBox);
            this.tabPageGeneral.Controls.Add(this.bulletButton1);
            this.tabPageGeneral.Controls.Add(this.groupBox5);
            this.tabPageGeneral.Controls.Add(refNoLabel);
            this.tabPageGeneral.Controls.Add(this.postCodeTextBox);
            this.tabPageGeneral.Controls.Add(lblCharge);
            this.tabPageGeneral.Controls.Add(commisionRateLabel);
            this.tabPageGeneral.Controls.Add(countryLabel);
            this.tabPageGeneral.Controls.Add(this.commisionRateNumericUpDown);
            this.tabPageGeneral.Controls.Add(postCodeLabel);
            this.tabPageGeneral.Controls.Add(this.countryTextBox);
            this.tabPageGeneral.Controls.Add(townLabel);
            this.tabPageGeneral.Controls.Add(this.groupBox7);
            this.tabPageGeneral.Controls.Add(this.townTextBox);
            this.tabPageGeneral.Controls.Add(localityLabel);
            this.tabPageGeneral.Controls.Add(this.localityTextBox);
            this.tabPageGeneral.Controls.Add(streetNameLabel);
            this.tabPageGeneral.Controls.Add(this.streetNameTextBox);
            this.tabPageGeneral.Controls.Add(propNameLabel);
            this.tabPageGeneral.Controls.Add(this.propNameTextBox);
            this.tabPageGeneral.Controls.Add(this.refNoTextBox);
            this.tabPageGeneral.Controls.Add(this.addressL1TextBox);
            this.tabPageGeneral.Controls.Add(addressL1Label);
            this.tabPageGeneral.Controls.Add(this.addressL2TextBox);
            this.tabPageGeneral.Controls.Add(this.tblPropertyOwnershipsDataGridView);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 25);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Size = new System.Drawing.Size(973, 584);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "General";
            this.tabPageGeneral.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // MiniFeeNumericUpDown
            // 
            this.MiniFeeNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "MinimumFee", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0m));
            this.MiniFeeNumericUpDown.DecimalPlaces = 2;
            this.MiniFeeNumericUpDown.Location = new System.Drawing.Point(839, 78);
            this.MiniFeeNumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.MiniFeeNumericUpDown.Name = "MiniFeeNumericUpDown";
            this.MiniFeeNumericUpDown.Size = new System.Drawing.Size(60, 22);
            this.MiniFeeNumericUpDown.TabIndex = 42;
            this.MiniFeeNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(753, 82);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 14);
            this.label5.TabIndex = 41;
            this.label5.Text = "Minimum Fee";
            // 
            // btnMap
            // 
            this.btnMap.BackColor = System.Drawing.Color.Transparent;
            this.btnMap.Image = ((System.Drawing.Image)(resources.GetObject("btnMap.Image")));
            this.btnMap.Location = new System.Drawing.Point(303, 204);
            this.btnMap.Name = "btnMap";
            this.btnMap.Size = new System.Drawing.Size(54, 32);
            this.btnMap.TabIndex = 40;
            this.btnMap.UseVisualStyleBackColor = false;
            this.btnMap.Click += new System.EventHandler(this.btnMap_Click);
            // 
            // cmbSource
            // 
            this.cmbSource.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "Source", true));
            this.cmbSource.DataSource = this.tblEnumEnquirySourcesBindingSource;
            this.cmbSource.DisplayMember = "Description";
            this.cmbSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSource.FormattingEnabled = true;
            this.cmbSource.Location = new System.Drawing.Point(524, 24);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(180, 22);
            this.cmbSource.TabIndex = 30;
            this.cmbSource.ValueMember = "ID";
            // 
            // tblEnumEnquirySourcesBindingSource
            // 
            this.tblEnumEnquirySourcesBindingSource.DataMember = "tblEnumEnquirySources";
            this.tblEnumEnquirySourcesBindingSource.DataSource = this.dB;
            // 
            // txtPhone
            // 
            this.txtPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "Phone", true));
            this.txtPhone.Location = new System.Drawing.Point(524, 51);
            this.txtPhone.MaxLength = 50;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(180, 22);
            this.txtPhone.TabIndex = 28;
            // 
            // bookingChargeNumericUpDown
            // 
            this.bookingChargeNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "BookingCharge", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0m, "N2"));
            this.bookingChargeNumericUpDown.DecimalPlaces = 2;
            this.bookingChargeNumericUpDown.Location = new System.Drawing.Point(839, 53);
            this.bookingChargeNumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.bookingChargeNumericUpDown.Name = "bookingChargeNumericUpDown";
            this.bookingChargeNumericUpDown.Size = new System.Drawing.Size(60, 22);
            this.bookingChargeNumericUpDown.TabIndex = 22;
            this.bookingChargeNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // countyTextBox
            // 
            this.countyTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "County", true));
            this.countyTextBox.Location = new System.Drawing.Point(177, 183);
            this.countyTextBox.MaxLength = 50;
            this.countyTextBox.Name = "countyTextBox";
            this.countyTextBox.Size = new System.Drawing.Size(180, 22);
            this.countyTextBox.TabIndex = 14;
            this.countyTextBox.Leave += new System.EventHandler(this.countyTextBox_Leave);
            // 
            // bulletButton1
            // 
            this.bulletButton1.BackColor = System.Drawing.Color.Transparent;
            this.bulletButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bulletButton1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.bulletButton1.FlatAppearance.BorderSize = 0;
            this.bulletButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bulletButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bulletButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bulletButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(146)))), ((int)(((byte)(240)))));
            this.bulletButton1.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(78)))), ((int)(((byte)(85)))));
            this.bulletButton1.HotImage = ((System.Drawing.Image)(resources.GetObject("bulletButton1.HotImage")));
            this.bulletButton1.Image = ((System.Drawing.Image)(resources.GetObject("bulletButton1.Image")));
            this.bulletButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bulletButton1.Location = new System.Drawing.Point(652, 241);
            this.bulletButton1.Name = "bulletButton1";
            this.bulletButton1.Size = new System.Drawing.Size(89, 23);
            this.bulletButton1.TabIndex = 24;
            this.bulletButton1.Text = "Add Owner";
            this.bulletButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bulletButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bulletButton1.UseVisualStyleBackColor = true;
            this.bulletButton1.Click += new System.EventHandler(this.btnAddOwner_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(lblNotes2);
            this.groupBox5.Controls.Add(lblNotes1);
            this.groupBox5.Controls.Add(this.textBox2);
            this.groupBox5.Controls.Add(this.textBox3);
            this.groupBox5.Location = new System.Drawing.Point(33, 270);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(916, 177);
            this.groupBox5.TabIndex = 25;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Notes";
            // 
            // lblNotes2
            // 
            this.lblNotes2.AutoSize = true;
            this.lblNotes2.Location = new System.Drawing.Point(6, 102);
            this.lblNotes2.Name = "lblNotes2";
            this.lblNotes2.Size = new System.Drawing.Size(46, 14);
            this.lblNotes2.TabIndex = 2;
            this.lblNotes2.Text = "Notes2";
            // 
            // lblNotes1
            // 
            this.lblNotes1.AutoSize = true;
            this.lblNotes1.Location = new System.Drawing.Point(6, 21);
            this.lblNotes1.Name = "lblNotes1";
            this.lblNotes1.Size = new System.Drawing.Size(46, 14);
            this.lblNotes1.TabIndex = 0;
            this.lblNotes1.Text = "Notes1";
            // 
            // textBox2
            // 
            this.textBox2.AcceptsReturn = true;
            this.textBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "Note2", true));
            this.textBox2.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox2.Location = new System.Drawing.Point(132, 102);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox2.Size = new System.Drawing.Size(774, 75);
            this.textBox2.TabIndex = 3;
            this.textBox2.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // textBox3
            // 
            this.textBox3.AcceptsReturn = true;
            this.textBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "Note1", true));
            this.textBox3.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox3.Location = new System.Drawing.Point(132, 18);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox3.Size = new System.Drawing.Size(774, 75);
            this.textBox3.TabIndex = 1;
            this.textBox3.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // postCodeTextBox
            // 
            this.postCodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "Postcode", true));
            this.postCodeTextBox.Location = new System.Drawing.Point(177, 210);
            this.postCodeTextBox.MaxLength = 8;
            this.postCodeTextBox.Name = "postCodeTextBox";
            this.postCodeTextBox.Size = new System.Drawing.Size(100, 22);
            this.postCodeTextBox.TabIndex = 16;
            this.postCodeTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.postCodeTextBox.Leave += new System.EventHandler(this.postCodeTextBox_Leave);
            // 
            // commisionRateNumericUpDown
            // 
            this.commisionRateNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "CommisionRate", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0m));
            this.commisionRateNumericUpDown.DecimalPlaces = 2;
            this.commisionRateNumericUpDown.Location = new System.Drawing.Point(839, 28);
            this.commisionRateNumericUpDown.Name = "commisionRateNumericUpDown";
            this.commisionRateNumericUpDown.Size = new System.Drawing.Size(60, 22);
            this.commisionRateNumericUpDown.TabIndex = 20;
            this.commisionRateNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.commisionRateNumericUpDown.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // countryTextBox
            // 
            this.countryTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "Country", true));
            this.countryTextBox.Location = new System.Drawing.Point(177, 236);
            this.countryTextBox.MaxLength = 50;
            this.countryTextBox.Name = "countryTextBox";
            this.countryTextBox.Size = new System.Drawing.Size(180, 22);
            this.countryTextBox.TabIndex = 18;
            this.countryTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.countryTextBox.Leave += new System.EventHandler(this.countryTextBox_Leave);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(lblDirections);
            this.groupBox7.Controls.Add(this.directionsTextBox);
            this.groupBox7.Location = new System.Drawing.Point(33, 453);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(916, 88);
            this.groupBox7.TabIndex = 26;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Directions";
            // 
            // lblDirections
            // 
            this.lblDirections.AutoSize = true;
            this.lblDirections.Location = new System.Drawing.Point(6, 18);
            this.lblDirections.Name = "lblDirections";
            this.lblDirections.Size = new System.Drawing.Size(60, 14);
            this.lblDirections.TabIndex = 0;
            this.lblDirections.Text = "Directions";
            // 
            // directionsTextBox
            // 
            this.directionsTextBox.AcceptsReturn = true;
            this.directionsTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "Directions", true));
            this.directionsTextBox.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.directionsTextBox.Location = new System.Drawing.Point(132, 14);
            this.directionsTextBox.Multiline = true;
            this.directionsTextBox.Name = "directionsTextBox";
            this.directionsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.directionsTextBox.Size = new System.Drawing.Size(774, 72);
            this.directionsTextBox.TabIndex = 1;
            this.directionsTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // townTextBox
            // 
            this.townTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "Town", true));
            this.townTextBox.Location = new System.Drawing.Point(177, 157);
            this.townTextBox.MaxLength = 50;
            this.townTextBox.Name = "townTextBox";
            this.townTextBox.Size = new System.Drawing.Size(180, 22);
            this.townTextBox.TabIndex = 12;
            this.townTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.townTextBox.Leave += new System.EventHandler(this.townTextBox_Leave);
            // 
            // localityTextBox
            // 
            this.localityTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "Locality", true));
            this.localityTextBox.Location = new System.Drawing.Point(177, 57);
            this.localityTextBox.MaxLength = 50;
            this.localityTextBox.Name = "localityTextBox";
            this.localityTextBox.Size = new System.Drawing.Size(180, 22);
            this.localityTextBox.TabIndex = 5;
            this.localityTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.localityTextBox.Leave += new System.EventHandler(this.localityTextBox_Leave);
            // 
            // streetNameTextBox
            // 
            this.streetNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "StreetName", true));
            this.streetNameTextBox.Location = new System.Drawing.Point(177, 82);
            this.streetNameTextBox.MaxLength = 50;
            this.streetNameTextBox.Name = "streetNameTextBox";
            this.streetNameTextBox.Size = new System.Drawing.Size(180, 22);
            this.streetNameTextBox.TabIndex = 7;
            this.streetNameTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.streetNameTextBox.Leave += new System.EventHandler(this.streetNameTextBox_Leave);
            // 
            // propNameTextBox
            // 
            this.propNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "PropName", true));
            this.propNameTextBox.Location = new System.Drawing.Point(177, 32);
            this.propNameTextBox.MaxLength = 50;
            this.propNameTextBox.Name = "propNameTextBox";
            this.propNameTextBox.Size = new System.Drawing.Size(180, 22);
            this.propNameTextBox.TabIndex = 3;
            this.propNameTextBox.TextChanged += new System.EventHandler(this.NameChanged);
            this.propNameTextBox.Leave += new System.EventHandler(this.propNameTextBox_Leave);
            // 
            // refNoTextBox
            // 
            this.refNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "RefNo", true));
            this.refNoTextBox.Location = new System.Drawing.Point(177, 6);
            this.refNoTextBox.Name = "refNoTextBox";
            this.refNoTextBox.ReadOnly = true;
            this.refNoTextBox.Size = new System.Drawing.Size(100, 22);
            this.refNoTextBox.TabIndex = 1;
            // 
            // addressL1TextBox
            // 
            this.addressL1TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "AddressL1", true));
            this.addressL1TextBox.Location = new System.Drawing.Point(177, 107);
            this.addressL1TextBox.MaxLength = 200;
            this.addressL1TextBox.Name = "addressL1TextBox";
            this.addressL1TextBox.Size = new System.Drawing.Size(180, 22);
            this.addressL1TextBox.TabIndex = 9;
            this.addressL1TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.addressL1TextBox.Leave += new System.EventHandler(this.addressL1TextBox_Leave);
            // 
            // addressL2TextBox
            // 
            this.addressL2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "AddressL2", true));
            this.addressL2TextBox.Location = new System.Drawing.Point(177, 132);
            this.addressL2TextBox.MaxLength = 200;
            this.addressL2TextBox.Name = "addressL2TextBox";
            this.addressL2TextBox.Size = new System.Drawing.Size(180, 22);
            this.addressL2TextBox.TabIndex = 10;
            this.addressL2TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.addressL2TextBox.Leave += new System.EventHandler(this.addressL2TextBox_Leave);
            // 
            // tblPropertyOwnershipsDataGridView
            // 
            this.tblPropertyOwnershipsDataGridView.AllowUserToAddRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.tblPropertyOwnershipsDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.tblPropertyOwnershipsDataGridView.AutoGenerateColumns = false;
            this.tblPropertyOwnershipsDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tblPropertyOwnershipsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblPropertyOwnershipsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.OwnerRefNo,
            this.OwnerName,
            this.PercentOwn,
            this.ColumnChange,
            this.ColumnDelete});
            this.tblPropertyOwnershipsDataGridView.DataSource = this.tblPropertyOwnershipsBindingSource;
            this.tblPropertyOwnershipsDataGridView.Location = new System.Drawing.Point(477, 120);
            this.tblPropertyOwnershipsDataGridView.Name = "tblPropertyOwnershipsDataGridView";
            this.tblPropertyOwnershipsDataGridView.RowHeadersVisible = false;
            this.tblPropertyOwnershipsDataGridView.Size = new System.Drawing.Size(472, 116);
            this.tblPropertyOwnershipsDataGridView.TabIndex = 23;
            this.tblPropertyOwnershipsDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblPropertyOwnershipsDataGridView_CellContentClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "PropertyRefNo";
            this.dataGridViewTextBoxColumn1.HeaderText = "Property RefNo";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            this.dataGridViewTextBoxColumn1.Width = 75;
            // 
            // OwnerRefNo
            // 
            this.OwnerRefNo.DataPropertyName = "OwnerRefNo";
            this.OwnerRefNo.HeaderText = "Owner Ref #";
            this.OwnerRefNo.Name = "OwnerRefNo";
            this.OwnerRefNo.ReadOnly = true;
            this.OwnerRefNo.Width = 85;
            // 
            // OwnerName
            // 
            this.OwnerName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.OwnerName.DataPropertyName = "OwnerName";
            this.OwnerName.HeaderText = " Name";
            this.OwnerName.Name = "OwnerName";
            this.OwnerName.ReadOnly = true;
            // 
            // PercentOwn
            // 
            this.PercentOwn.DataPropertyName = "PercentOwn";
            this.PercentOwn.HeaderText = "% Own";
            this.PercentOwn.Name = "PercentOwn";
            this.PercentOwn.Width = 75;
            // 
            // ColumnChange
            // 
            this.ColumnChange.HeaderText = "Change";
            this.ColumnChange.Name = "ColumnChange";
            this.ColumnChange.ReadOnly = true;
            this.ColumnChange.Text = "Change";
            this.ColumnChange.UseColumnTextForLinkValue = true;
            this.ColumnChange.Width = 65;
            // 
            // ColumnDelete
            // 
            this.ColumnDelete.HeaderText = "Delete";
            this.ColumnDelete.Name = "ColumnDelete";
            this.ColumnDelete.ReadOnly = true;
            this.ColumnDelete.Text = "Delete";
            this.ColumnDelete.UseColumnTextForLinkValue = true;
            this.ColumnDelete.Width = 65;
            // 
            // tblPropertyOwnershipsBindingSource
            // 
            this.tblPropertyOwnershipsBindingSource.DataMember = "tblPropertyOwnerships";
            this.tblPropertyOwnershipsBindingSource.DataSource = this.dB;
            // 
            // tabPageMarketingInformation
            // 
            this.tabPageMarketingInformation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageMarketingInformation.Controls.Add(this.bathsNumericUpDown);
            this.tabPageMarketingInformation.Controls.Add(label17);
            this.tabPageMarketingInformation.Controls.Add(this.txtWebAdd);
            this.tabPageMarketingInformation.Controls.Add(label11);
            this.tabPageMarketingInformation.Controls.Add(this.lblPriceBand);
            this.tabPageMarketingInformation.Controls.Add(this.btnBandShow);
            this.tabPageMarketingInformation.Controls.Add(this.checkBox1);
            this.tabPageMarketingInformation.Controls.Add(this.checkBox8);
            this.tabPageMarketingInformation.Controls.Add(this.checkBox4);
            this.tabPageMarketingInformation.Controls.Add(this.checkBox7);
            this.tabPageMarketingInformation.Controls.Add(this.checkBox3);
            this.tabPageMarketingInformation.Controls.Add(this.checkBox6);
            this.tabPageMarketingInformation.Controls.Add(this.checkBox2);
            this.tabPageMarketingInformation.Controls.Add(this.checkBox5);
            this.tabPageMarketingInformation.Controls.Add(this.panel7);
            this.tabPageMarketingInformation.Controls.Add(this.brocPageNoTextBox);
            this.tabPageMarketingInformation.Controls.Add(this.brocRefTextBox);
            this.tabPageMarketingInformation.Controls.Add(brocPageNoLabel);
            this.tabPageMarketingInformation.Controls.Add(brocRefLabel);
            this.tabPageMarketingInformation.Controls.Add(this.ddlPriceBand);
            this.tabPageMarketingInformation.Controls.Add(this.ddlHeating);
            this.tabPageMarketingInformation.Controls.Add(this.ddlPropertyType);
            this.tabPageMarketingInformation.Controls.Add(priceBandLabel);
            this.tabPageMarketingInformation.Controls.Add(this.changeOverDayComboBox);
            this.tabPageMarketingInformation.Controls.Add(this.checkBox12);
            this.tabPageMarketingInformation.Controls.Add(this.checkBox11);
            this.tabPageMarketingInformation.Controls.Add(this.checkBox10);
            this.tabPageMarketingInformation.Controls.Add(this.checkBox9);
            this.tabPageMarketingInformation.Controls.Add(this.groupBox4);
            this.tabPageMarketingInformation.Controls.Add(ratingLabel);
            this.tabPageMarketingInformation.Controls.Add(this.ratingNumericUpDown);
            this.tabPageMarketingInformation.Controls.Add(propertyTypeLabel);
            this.tabPageMarketingInformation.Controls.Add(heatingLabel);
            this.tabPageMarketingInformation.Controls.Add(shortBreaksLabel1);
            this.tabPageMarketingInformation.Controls.Add(this.sleepsNumericUpDown);
            this.tabPageMarketingInformation.Controls.Add(changeOverDayLabel1);
            this.tabPageMarketingInformation.Controls.Add(sleepsLabel1);
            this.tabPageMarketingInformation.Controls.Add(this.bedsNumericUpDown);
            this.tabPageMarketingInformation.Controls.Add(bedsLabel1);
            this.tabPageMarketingInformation.Location = new System.Drawing.Point(4, 25);
            this.tabPageMarketingInformation.Name = "tabPageMarketingInformation";
            this.tabPageMarketingInformation.Size = new System.Drawing.Size(973, 584);
            this.tabPageMarketingInformation.TabIndex = 5;
            this.tabPageMarketingInformation.Text = "Marketing Information";
            // 
            // bathsNumericUpDown
            // 
            this.bathsNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "Sleeps", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0m));
            this.bathsNumericUpDown.Location = new System.Drawing.Point(215, 117);
            this.bathsNumericUpDown.Name = "bathsNumericUpDown";
            this.bathsNumericUpDown.Size = new System.Drawing.Size(60, 22);
            this.bathsNumericUpDown.TabIndex = 41;
            this.bathsNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtWebAdd
            // 
            this.txtWebAdd.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "WebAddress", true));
            this.txtWebAdd.Location = new System.Drawing.Point(724, 170);
            this.txtWebAdd.Multiline = true;
            this.txtWebAdd.Name = "txtWebAdd";
            this.txtWebAdd.Size = new System.Drawing.Size(174, 34);
            this.txtWebAdd.TabIndex = 37;
            // 
            // lblPriceBand
            // 
            this.lblPriceBand.AutoSize = true;
            this.lblPriceBand.Location = new System.Drawing.Point(879, 25);
            this.lblPriceBand.Name = "lblPriceBand";
            this.lblPriceBand.Size = new System.Drawing.Size(99, 14);
            this.lblPriceBand.TabIndex = 35;
            this.lblPriceBand.Text = "Show Price Band";
            // 
            // btnBandShow
            // 
            this.btnBandShow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBandShow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBandShow.BackgroundImage")));
            this.btnBandShow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBandShow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBandShow.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnBandShow.FlatAppearance.BorderSize = 0;
            this.btnBandShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBandShow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnBandShow.HotColor = System.Drawing.Color.Transparent;
            this.btnBandShow.HotImage = ((System.Drawing.Image)(resources.GetObject("btnBandShow.HotImage")));
            this.btnBandShow.Image = ((System.Drawing.Image)(resources.GetObject("btnBandShow.Image")));
            this.btnBandShow.Location = new System.Drawing.Point(909, 67);
            this.btnBandShow.Name = "btnBandShow";
            this.btnBandShow.Size = new System.Drawing.Size(44, 23);
            this.btnBandShow.TabIndex = 34;
            this.btnBandShow.Text = " ";
            this.btnBandShow.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnBandShow.UseVisualStyleBackColor = false;
            this.btnBandShow.Click += new System.EventHandler(this.btnBandShow_Click);
            this.btnBandShow.MouseLeave += new System.EventHandler(this.btnBandShow_MouseLeave);
            this.btnBandShow.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBandShow_MouseMove);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tblPropertiesBindingSource, "MarketingOption1", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
            this.checkBox1.Location = new System.Drawing.Point(211, 209);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 20;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tblPropertiesBindingSource, "MarketingOption8", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
            this.checkBox8.Location = new System.Drawing.Point(446, 289);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(15, 14);
            this.checkBox8.TabIndex = 27;
            this.checkBox8.UseVisualStyleBackColor = true;
            this.checkBox8.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tblPropertiesBindingSource, "MarketingOption4", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
            this.checkBox4.Location = new System.Drawing.Point(211, 289);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(15, 14);
            this.checkBox4.TabIndex = 23;
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tblPropertiesBindingSource, "MarketingOption7", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
            this.checkBox7.Location = new System.Drawing.Point(446, 263);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(15, 14);
            this.checkBox7.TabIndex = 26;
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox7.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tblPropertiesBindingSource, "MarketingOption3", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
            this.checkBox3.Location = new System.Drawing.Point(211, 263);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(15, 14);
            this.checkBox3.TabIndex = 22;
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tblPropertiesBindingSource, "MarketingOption6", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
            this.checkBox6.Location = new System.Drawing.Point(446, 235);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(15, 14);
            this.checkBox6.TabIndex = 25;
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tblPropertiesBindingSource, "MarketingOption2", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
            this.checkBox2.Location = new System.Drawing.Point(211, 235);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(15, 14);
            this.checkBox2.TabIndex = 21;
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tblPropertiesBindingSource, "MarketingOption5", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
            this.checkBox5.Location = new System.Drawing.Point(446, 209);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(15, 14);
            this.checkBox5.TabIndex = 24;
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.rdbShortBreakYes);
            this.panel7.Controls.Add(this.rdbShortBreakNo);
            this.panel7.Location = new System.Drawing.Point(215, 167);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(117, 26);
            this.panel7.TabIndex = 9;
            // 
            // rdbShortBreakYes
            // 
            this.rdbShortBreakYes.AutoSize = true;
            this.rdbShortBreakYes.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tblPropertiesBindingSource, "ShortBreaks", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
            this.rdbShortBreakYes.Location = new System.Drawing.Point(3, 3);
            this.rdbShortBreakYes.Name = "rdbShortBreakYes";
            this.rdbShortBreakYes.Size = new System.Drawing.Size(45, 18);
            this.rdbShortBreakYes.TabIndex = 0;
            this.rdbShortBreakYes.Text = "Yes";
            this.rdbShortBreakYes.UseVisualStyleBackColor = true;
            this.rdbShortBreakYes.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // rdbShortBreakNo
            // 
            this.rdbShortBreakNo.AutoSize = true;
            this.rdbShortBreakNo.Checked = true;
            this.rdbShortBreakNo.Location = new System.Drawing.Point(64, 3);
            this.rdbShortBreakNo.Name = "rdbShortBreakNo";
            this.rdbShortBreakNo.Size = new System.Drawing.Size(40, 18);
            this.rdbShortBreakNo.TabIndex = 1;
            this.rdbShortBreakNo.TabStop = true;
            this.rdbShortBreakNo.Text = "No";
            this.rdbShortBreakNo.UseVisualStyleBackColor = true;
            this.rdbShortBreakNo.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // brocPageNoTextBox
            // 
            this.brocPageNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "BrocPageNo", true));
            this.brocPageNoTextBox.Location = new System.Drawing.Point(724, 144);
            this.brocPageNoTextBox.MaxLength = 50;
            this.brocPageNoTextBox.Name = "brocPageNoTextBox";
            this.brocPageNoTextBox.Size = new System.Drawing.Size(120, 22);
            this.brocPageNoTextBox.TabIndex = 19;
            this.brocPageNoTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // brocRefTextBox
            // 
            this.brocRefTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "BrocRef", true));
            this.brocRefTextBox.Location = new System.Drawing.Point(724, 117);
            this.brocRefTextBox.MaxLength = 50;
            this.brocRefTextBox.Name = "brocRefTextBox";
            this.brocRefTextBox.Size = new System.Drawing.Size(120, 22);
            this.brocRefTextBox.TabIndex = 17;
            this.brocRefTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // ddlPriceBand
            // 
            this.ddlPriceBand.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tblPropertiesBindingSource, "PriceBand", true));
            this.ddlPriceBand.DataSource = this.tblPriceBandsBindingSource;
            this.ddlPriceBand.DisplayMember = "BandName";
            this.ddlPriceBand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlPriceBand.FormattingEnabled = true;
            this.ddlPriceBand.Location = new System.Drawing.Point(723, 67);
            this.ddlPriceBand.Name = "ddlPriceBand";
            this.ddlPriceBand.Size = new System.Drawing.Size(175, 22);
            this.ddlPriceBand.TabIndex = 13;
            this.ddlPriceBand.ValueMember = "BandID";
            this.ddlPriceBand.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            // 
            // tblPriceBandsBindingSource
            // 
            this.tblPriceBandsBindingSource.DataMember = "tblPriceBands";
            this.tblPriceBandsBindingSource.DataSource = this.dB;
            // 
            // ddlHeating
            // 
            this.ddlHeating.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tblPropertiesBindingSource, "Heating", true));
            this.ddlHeating.DataSource = this.tblEnumHeatingTypesBindingSource;
            this.ddlHeating.DisplayMember = "Description";
            this.ddlHeating.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlHeating.FormattingEnabled = true;
            this.ddlHeating.Location = new System.Drawing.Point(723, 42);
            this.ddlHeating.Name = "ddlHeating";
            this.ddlHeating.Size = new System.Drawing.Size(175, 22);
            this.ddlHeating.TabIndex = 11;
            this.ddlHeating.ValueMember = "Description";
            this.ddlHeating.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            // 
            // tblEnumHeatingTypesBindingSource
            // 
            this.tblEnumHeatingTypesBindingSource.DataMember = "tblEnumHeatingTypes";
            this.tblEnumHeatingTypesBindingSource.DataSource = this.dB;
            // 
            // ddlPropertyType
            // 
            this.ddlPropertyType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tblPropertiesBindingSource, "PropertyType", true));
            this.ddlPropertyType.DataSource = this.tblEnumPropertyTypesBindingSource;
            this.ddlPropertyType.DisplayMember = "Description";
            this.ddlPropertyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlPropertyType.FormattingEnabled = true;
            this.ddlPropertyType.Location = new System.Drawing.Point(215, 42);
            this.ddlPropertyType.Name = "ddlPropertyType";
            this.ddlPropertyType.Size = new System.Drawing.Size(175, 22);
            this.ddlPropertyType.TabIndex = 1;
            this.ddlPropertyType.ValueMember = "Description";
            this.ddlPropertyType.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            // 
            // tblEnumPropertyTypesBindingSource
            // 
            this.tblEnumPropertyTypesBindingSource.DataMember = "tblEnumPropertyTypes";
            this.tblEnumPropertyTypesBindingSource.DataSource = this.dB;
            // 
            // changeOverDayComboBox
            // 
            this.changeOverDayComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "ChangeOverDay", true));
            this.changeOverDayComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.changeOverDayComboBox.FormattingEnabled = true;
            this.changeOverDayComboBox.Items.AddRange(new object[] {
            "Saturday",
            "Sunday",
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thursday",
            "Friday"});
            this.changeOverDayComboBox.Location = new System.Drawing.Point(215, 142);
            this.changeOverDayComboBox.Name = "changeOverDayComboBox";
            this.changeOverDayComboBox.Size = new System.Drawing.Size(175, 22);
            this.changeOverDayComboBox.TabIndex = 7;
            this.changeOverDayComboBox.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            // 
            // checkBox12
            // 
            this.checkBox12.AutoSize = true;
            this.checkBox12.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tblPropertiesBindingSource, "MarketingOption12", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
            this.checkBox12.Location = new System.Drawing.Point(702, 289);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(15, 14);
            this.checkBox12.TabIndex = 31;
            this.checkBox12.UseVisualStyleBackColor = true;
            this.checkBox12.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // checkBox11
            // 
            this.checkBox11.AutoSize = true;
            this.checkBox11.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tblPropertiesBindingSource, "MarketingOption11", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
            this.checkBox11.Location = new System.Drawing.Point(702, 263);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(15, 14);
            this.checkBox11.TabIndex = 30;
            this.checkBox11.UseVisualStyleBackColor = true;
            this.checkBox11.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tblPropertiesBindingSource, "MarketingOption10", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
            this.checkBox10.Location = new System.Drawing.Point(702, 235);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(15, 14);
            this.checkBox10.TabIndex = 29;
            this.checkBox10.UseVisualStyleBackColor = true;
            this.checkBox10.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tblPropertiesBindingSource, "MarketingOption9", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
            this.checkBox9.Location = new System.Drawing.Point(702, 209);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(15, 14);
            this.checkBox9.TabIndex = 28;
            this.checkBox9.UseVisualStyleBackColor = true;
            this.checkBox9.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lblMarketing);
            this.groupBox4.Controls.Add(this.lblAltMarketing);
            this.groupBox4.Controls.Add(this.lblAdvertising);
            this.groupBox4.Controls.Add(this.mktDescription2TextBox1);
            this.groupBox4.Controls.Add(this.mktDescription1TextBox1);
            this.groupBox4.Controls.Add(this.adDescriptionTextBox1);
            this.groupBox4.Location = new System.Drawing.Point(40, 309);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(904, 217);
            this.groupBox4.TabIndex = 32;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Description";
            // 
            // lblMarketing
            // 
            this.lblMarketing.AutoSize = true;
            this.lblMarketing.Location = new System.Drawing.Point(13, 85);
            this.lblMarketing.Name = "lblMarketing";
            this.lblMarketing.Size = new System.Drawing.Size(60, 14);
            this.lblMarketing.TabIndex = 39;
            this.lblMarketing.Text = "Marketing";
            // 
            // lblAltMarketing
            // 
            this.lblAltMarketing.Location = new System.Drawing.Point(5, 152);
            this.lblAltMarketing.Name = "lblAltMarketing";
            this.lblAltMarketing.Size = new System.Drawing.Size(67, 40);
            this.lblAltMarketing.TabIndex = 38;
            this.lblAltMarketing.Text = "Alternative   Marketing";
            // 
            // lblAdvertising
            // 
            this.lblAdvertising.AutoSize = true;
            this.lblAdvertising.Location = new System.Drawing.Point(5, 20);
            this.lblAdvertising.Name = "lblAdvertising";
            this.lblAdvertising.Size = new System.Drawing.Size(67, 14);
            this.lblAdvertising.TabIndex = 38;
            this.lblAdvertising.Text = "Advertising";
            // 
            // mktDescription2TextBox1
            // 
            this.mktDescription2TextBox1.AcceptsReturn = true;
            this.mktDescription2TextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "MktDescription2", true));
            this.mktDescription2TextBox1.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mktDescription2TextBox1.Location = new System.Drawing.Point(85, 152);
            this.mktDescription2TextBox1.Multiline = true;
            this.mktDescription2TextBox1.Name = "mktDescription2TextBox1";
            this.mktDescription2TextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.mktDescription2TextBox1.Size = new System.Drawing.Size(809, 62);
            this.mktDescription2TextBox1.TabIndex = 5;
            this.mktDescription2TextBox1.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // mktDescription1TextBox1
            // 
            this.mktDescription1TextBox1.AcceptsReturn = true;
            this.mktDescription1TextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "MktDescription1", true));
            this.mktDescription1TextBox1.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mktDescription1TextBox1.Location = new System.Drawing.Point(85, 85);
            this.mktDescription1TextBox1.Multiline = true;
            this.mktDescription1TextBox1.Name = "mktDescription1TextBox1";
            this.mktDescription1TextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.mktDescription1TextBox1.Size = new System.Drawing.Size(809, 62);
            this.mktDescription1TextBox1.TabIndex = 3;
            this.mktDescription1TextBox1.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // adDescriptionTextBox1
            // 
            this.adDescriptionTextBox1.AcceptsReturn = true;
            this.adDescriptionTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "AdDescription", true));
            this.adDescriptionTextBox1.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.adDescriptionTextBox1.Location = new System.Drawing.Point(85, 18);
            this.adDescriptionTextBox1.Multiline = true;
            this.adDescriptionTextBox1.Name = "adDescriptionTextBox1";
            this.adDescriptionTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.adDescriptionTextBox1.Size = new System.Drawing.Size(809, 62);
            this.adDescriptionTextBox1.TabIndex = 1;
            this.adDescriptionTextBox1.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // ratingNumericUpDown
            // 
            this.ratingNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "Rating", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0m));
            this.ratingNumericUpDown.Location = new System.Drawing.Point(724, 92);
            this.ratingNumericUpDown.Name = "ratingNumericUpDown";
            this.ratingNumericUpDown.Size = new System.Drawing.Size(60, 22);
            this.ratingNumericUpDown.TabIndex = 15;
            this.ratingNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ratingNumericUpDown.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // sleepsNumericUpDown
            // 
            this.sleepsNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "Sleeps", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0m));
            this.sleepsNumericUpDown.Location = new System.Drawing.Point(215, 67);
            this.sleepsNumericUpDown.Name = "sleepsNumericUpDown";
            this.sleepsNumericUpDown.Size = new System.Drawing.Size(60, 22);
            this.sleepsNumericUpDown.TabIndex = 3;
            this.sleepsNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sleepsNumericUpDown.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // bedsNumericUpDown
            // 
            this.bedsNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "Beds", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0m));
            this.bedsNumericUpDown.Location = new System.Drawing.Point(215, 92);
            this.bedsNumericUpDown.Name = "bedsNumericUpDown";
            this.bedsNumericUpDown.Size = new System.Drawing.Size(60, 22);
            this.bedsNumericUpDown.TabIndex = 5;
            this.bedsNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bedsNumericUpDown.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // tabPagePhotographs
            // 
            this.tabPagePhotographs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPagePhotographs.Controls.Add(label13);
            this.tabPagePhotographs.Controls.Add(this.chkDefaultMarketing);
            this.tabPagePhotographs.Controls.Add(isMarketingLabel);
            this.tabPagePhotographs.Controls.Add(this.isMarketingCheckBox);
            this.tabPagePhotographs.Controls.Add(this.photoPictureBox);
            this.tabPagePhotographs.Controls.Add(this.btnBrowse);
            this.tabPagePhotographs.Controls.Add(this.tblImagesDataGridView);
            this.tabPagePhotographs.Controls.Add(this.lblImageLocation);
            this.tabPagePhotographs.Controls.Add(this.txtImageLocation);
            this.tabPagePhotographs.Controls.Add(this.btnAddPicture);
            this.tabPagePhotographs.Controls.Add(this.label12);
            this.tabPagePhotographs.Controls.Add(this.txtImageName);
            this.tabPagePhotographs.Location = new System.Drawing.Point(4, 25);
            this.tabPagePhotographs.Name = "tabPagePhotographs";
            this.tabPagePhotographs.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePhotographs.Size = new System.Drawing.Size(973, 584);
            this.tabPagePhotographs.TabIndex = 13;
            this.tabPagePhotographs.Text = "Photographs";
            // 
            // chkDefaultMarketing
            // 
            this.chkDefaultMarketing.AutoSize = true;
            this.chkDefaultMarketing.Location = new System.Drawing.Point(317, 122);
            this.chkDefaultMarketing.Name = "chkDefaultMarketing";
            this.chkDefaultMarketing.Size = new System.Drawing.Size(15, 14);
            this.chkDefaultMarketing.TabIndex = 8;
            this.chkDefaultMarketing.UseVisualStyleBackColor = true;
            this.chkDefaultMarketing.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // isMarketingCheckBox
            // 
            this.isMarketingCheckBox.AutoSize = true;
            this.isMarketingCheckBox.Location = new System.Drawing.Point(317, 101);
            this.isMarketingCheckBox.Name = "isMarketingCheckBox";
            this.isMarketingCheckBox.Size = new System.Drawing.Size(15, 14);
            this.isMarketingCheckBox.TabIndex = 6;
            this.isMarketingCheckBox.UseVisualStyleBackColor = true;
            this.isMarketingCheckBox.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // photoPictureBox
            // 
            this.photoPictureBox.Location = new System.Drawing.Point(561, 48);
            this.photoPictureBox.Name = "photoPictureBox";
            this.photoPictureBox.Size = new System.Drawing.Size(185, 186);
            this.photoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.photoPictureBox.TabIndex = 66;
            this.photoPictureBox.TabStop = false;
            this.photoPictureBox.WaitOnLoad = true;
            // 
            // btnBrowse
            // 
            this.btnBrowse.BackColor = System.Drawing.Color.Transparent;
            this.btnBrowse.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBrowse.BackgroundImage")));
            this.btnBrowse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBrowse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBrowse.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnBrowse.FlatAppearance.BorderSize = 0;
            this.btnBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBrowse.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowse.HotColor = System.Drawing.Color.Black;
            this.btnBrowse.HotImage = ((System.Drawing.Image)(resources.GetObject("btnBrowse.HotImage")));
            this.btnBrowse.Image = ((System.Drawing.Image)(resources.GetObject("btnBrowse.Image")));
            this.btnBrowse.Location = new System.Drawing.Point(503, 49);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(26, 20);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // tblImagesDataGridView
            // 
            this.tblImagesDataGridView.AllowUserToAddRows = false;
            this.tblImagesDataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            this.tblImagesDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.tblImagesDataGridView.AutoGenerateColumns = false;
            this.tblImagesDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tblImagesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblImagesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.IsMarketing,
            this.DefaultMarketing,
            this.Delete,
            this.PropertyImage});
            this.tblImagesDataGridView.DataSource = this.tblImagesBindingSource;
            this.tblImagesDataGridView.Location = new System.Drawing.Point(187, 306);
            this.tblImagesDataGridView.Name = "tblImagesDataGridView";
            this.tblImagesDataGridView.ReadOnly = true;
            this.tblImagesDataGridView.RowHeadersVisible = false;
            this.tblImagesDataGridView.Size = new System.Drawing.Size(559, 142);
            this.tblImagesDataGridView.TabIndex = 10;
            this.tblImagesDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblImagesDataGridView_CellContentClick);
            this.tblImagesDataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblImagesDataGridView_RowEnter);
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "ID";
            this.dataGridViewTextBoxColumn7.HeaderText = "ID";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Visible = false;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "PropertyRefNo";
            this.dataGridViewTextBoxColumn8.HeaderText = "PropertyRefNo";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Visible = false;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn9.DataPropertyName = "ImageName";
            this.dataGridViewTextBoxColumn9.HeaderText = "Image Name";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "ImageLink";
            this.dataGridViewTextBoxColumn10.HeaderText = "ImageLink";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Visible = false;
            // 
            // IsMarketing
            // 
            this.IsMarketing.DataPropertyName = "IsMarketing";
            this.IsMarketing.HeaderText = "Marketing";
            this.IsMarketing.Name = "IsMarketing";
            this.IsMarketing.ReadOnly = true;
            // 
            // DefaultMarketing
            // 
            this.DefaultMarketing.DataPropertyName = "DefaultMarketing";
            this.DefaultMarketing.HeaderText = "Default Marketing";
            this.DefaultMarketing.Name = "DefaultMarketing";
            this.DefaultMarketing.ReadOnly = true;
            // 
            // Delete
            // 
            this.Delete.HeaderText = "";
            this.Delete.Name = "Delete";
            this.Delete.ReadOnly = true;
            this.Delete.Text = "Delete";
            this.Delete.UseColumnTextForLinkValue = true;
            // 
            // PropertyImage
            // 
            this.PropertyImage.DataPropertyName = "PropertyImage";
            this.PropertyImage.HeaderText = "Image Order";
            this.PropertyImage.Name = "PropertyImage";
            this.PropertyImage.ReadOnly = true;
            // 
            // tblImagesBindingSource
            // 
            this.tblImagesBindingSource.DataMember = "tblImages";
            this.tblImagesBindingSource.DataSource = this.dB;
            // 
            // lblImageLocation
            // 
            this.lblImageLocation.AutoSize = true;
            this.lblImageLocation.Location = new System.Drawing.Point(218, 51);
            this.lblImageLocation.Name = "lblImageLocation";
            this.lblImageLocation.Size = new System.Drawing.Size(91, 14);
            this.lblImageLocation.TabIndex = 0;
            this.lblImageLocation.Text = "Image Location";
            // 
            // txtImageLocation
            // 
            this.txtImageLocation.Location = new System.Drawing.Point(317, 48);
            this.txtImageLocation.Name = "txtImageLocation";
            this.txtImageLocation.ReadOnly = true;
            this.txtImageLocation.Size = new System.Drawing.Size(180, 22);
            this.txtImageLocation.TabIndex = 1;
            this.txtImageLocation.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // btnAddPicture
            // 
            this.btnAddPicture.BackColor = System.Drawing.Color.Transparent;
            this.btnAddPicture.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddPicture.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAddPicture.FlatAppearance.BorderSize = 0;
            this.btnAddPicture.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAddPicture.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAddPicture.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddPicture.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(146)))), ((int)(((byte)(240)))));
            this.btnAddPicture.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(78)))), ((int)(((byte)(85)))));
            this.btnAddPicture.HotImage = ((System.Drawing.Image)(resources.GetObject("btnAddPicture.HotImage")));
            this.btnAddPicture.Image = ((System.Drawing.Image)(resources.GetObject("btnAddPicture.Image")));
            this.btnAddPicture.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddPicture.Location = new System.Drawing.Point(317, 211);
            this.btnAddPicture.Name = "btnAddPicture";
            this.btnAddPicture.Size = new System.Drawing.Size(89, 23);
            this.btnAddPicture.TabIndex = 9;
            this.btnAddPicture.Text = "Add Picture";
            this.btnAddPicture.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddPicture.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddPicture.UseVisualStyleBackColor = true;
            this.btnAddPicture.Click += new System.EventHandler(this.btnAddPicture_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(271, 77);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(38, 14);
            this.label12.TabIndex = 3;
            this.label12.Text = "Name";
            // 
            // txtImageName
            // 
            this.txtImageName.Location = new System.Drawing.Point(317, 73);
            this.txtImageName.MaxLength = 50;
            this.txtImageName.Name = "txtImageName";
            this.txtImageName.Size = new System.Drawing.Size(180, 22);
            this.txtImageName.TabIndex = 4;
            this.txtImageName.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // tabPageMaintenance
            // 
            this.tabPageMaintenance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageMaintenance.Controls.Add(this.richtxtProMain);
            this.tabPageMaintenance.Controls.Add(this.panel1);
            this.tabPageMaintenance.Controls.Add(this.tblPropMainDataGridView);
            this.tabPageMaintenance.Location = new System.Drawing.Point(4, 25);
            this.tabPageMaintenance.Name = "tabPageMaintenance";
            this.tabPageMaintenance.Size = new System.Drawing.Size(973, 584);
            this.tabPageMaintenance.TabIndex = 4;
            this.tabPageMaintenance.Text = "Maintenance";
            // 
            // richtxtProMain
            // 
            this.richtxtProMain.Location = new System.Drawing.Point(73, 428);
            this.richtxtProMain.Name = "richtxtProMain";
            this.richtxtProMain.Size = new System.Drawing.Size(842, 103);
            this.richtxtProMain.TabIndex = 17;
            this.richtxtProMain.Text = "";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnAddMaintenance);
            this.panel1.Controls.Add(this.txtTrade);
            this.panel1.Controls.Add(maintenProvName1Label);
            this.panel1.Controls.Add(this.maintenProvName1TextBox);
            this.panel1.Controls.Add(this.maintenProv1TextBox);
            this.panel1.Controls.Add(maintenProv1Label);
            this.panel1.Controls.Add(this.maintenProvNotes1TextBox);
            this.panel1.Controls.Add(this.btnSelectMaintenanceProvider1);
            this.panel1.Controls.Add(maintenProvNotes1Label);
            this.panel1.Location = new System.Drawing.Point(41, 13);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(905, 118);
            this.panel1.TabIndex = 16;
            // 
            // btnAddMaintenance
            // 
            this.btnAddMaintenance.BackColor = System.Drawing.Color.Transparent;
            this.btnAddMaintenance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddMaintenance.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAddMaintenance.FlatAppearance.BorderSize = 0;
            this.btnAddMaintenance.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAddMaintenance.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAddMaintenance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddMaintenance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(146)))), ((int)(((byte)(240)))));
            this.btnAddMaintenance.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(78)))), ((int)(((byte)(85)))));
            this.btnAddMaintenance.HotImage = ((System.Drawing.Image)(resources.GetObject("btnAddMaintenance.HotImage")));
            this.btnAddMaintenance.Image = ((System.Drawing.Image)(resources.GetObject("btnAddMaintenance.Image")));
            this.btnAddMaintenance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddMaintenance.Location = new System.Drawing.Point(832, 89);
            this.btnAddMaintenance.Name = "btnAddMaintenance";
            this.btnAddMaintenance.Size = new System.Drawing.Size(70, 23);
            this.btnAddMaintenance.TabIndex = 12;
            this.btnAddMaintenance.Text = "Add";
            this.btnAddMaintenance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddMaintenance.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddMaintenance.UseVisualStyleBackColor = false;
            this.btnAddMaintenance.Click += new System.EventHandler(this.btnAddMaintenance_Click);
            // 
            // txtTrade
            // 
            this.txtTrade.Location = new System.Drawing.Point(425, 15);
            this.txtTrade.Name = "txtTrade";
            this.txtTrade.Size = new System.Drawing.Size(0, 22);
            this.txtTrade.TabIndex = 23;
            // 
            // maintenProvName1TextBox
            // 
            this.maintenProvName1TextBox.Location = new System.Drawing.Point(207, 11);
            this.maintenProvName1TextBox.MaxLength = 50;
            this.maintenProvName1TextBox.Name = "maintenProvName1TextBox";
            this.maintenProvName1TextBox.ReadOnly = true;
            this.maintenProvName1TextBox.Size = new System.Drawing.Size(180, 22);
            this.maintenProvName1TextBox.TabIndex = 19;
            // 
            // maintenProv1TextBox
            // 
            this.maintenProv1TextBox.Location = new System.Drawing.Point(60, 11);
            this.maintenProv1TextBox.Name = "maintenProv1TextBox";
            this.maintenProv1TextBox.ReadOnly = true;
            this.maintenProv1TextBox.Size = new System.Drawing.Size(100, 22);
            this.maintenProv1TextBox.TabIndex = 17;
            // 
            // maintenProvNotes1TextBox
            // 
            this.maintenProvNotes1TextBox.AcceptsReturn = true;
            this.maintenProvNotes1TextBox.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maintenProvNotes1TextBox.Location = new System.Drawing.Point(59, 37);
            this.maintenProvNotes1TextBox.Multiline = true;
            this.maintenProvNotes1TextBox.Name = "maintenProvNotes1TextBox";
            this.maintenProvNotes1TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.maintenProvNotes1TextBox.Size = new System.Drawing.Size(799, 47);
            this.maintenProvNotes1TextBox.TabIndex = 22;
            // 
            // btnSelectMaintenanceProvider1
            // 
            this.btnSelectMaintenanceProvider1.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectMaintenanceProvider1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelectMaintenanceProvider1.BackgroundImage")));
            this.btnSelectMaintenanceProvider1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSelectMaintenanceProvider1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectMaintenanceProvider1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSelectMaintenanceProvider1.FlatAppearance.BorderSize = 0;
            this.btnSelectMaintenanceProvider1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectMaintenanceProvider1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectMaintenanceProvider1.HotColor = System.Drawing.Color.Black;
            this.btnSelectMaintenanceProvider1.HotImage = ((System.Drawing.Image)(resources.GetObject("btnSelectMaintenanceProvider1.HotImage")));
            this.btnSelectMaintenanceProvider1.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectMaintenanceProvider1.Image")));
            this.btnSelectMaintenanceProvider1.Location = new System.Drawing.Point(393, 12);
            this.btnSelectMaintenanceProvider1.Name = "btnSelectMaintenanceProvider1";
            this.btnSelectMaintenanceProvider1.Size = new System.Drawing.Size(26, 20);
            this.btnSelectMaintenanceProvider1.TabIndex = 20;
            this.btnSelectMaintenanceProvider1.Text = "...";
            this.btnSelectMaintenanceProvider1.UseVisualStyleBackColor = true;
            this.btnSelectMaintenanceProvider1.Click += new System.EventHandler(this.btnSelectMaintenanceProvider1_Click);
            // 
            // tblPropMainDataGridView
            // 
            this.tblPropMainDataGridView.AllowUserToAddRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.tblPropMainDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.tblPropMainDataGridView.AutoGenerateColumns = false;
            this.tblPropMainDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblPropMainDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.MainProvRefNo,
            this.OwnerRefNodataGridView,
            this.propertyRef,
            this.CompanyName,
            this.Trade,
            this.notesDataGridView,
            this.PropClean,
            this.PropMain,
            this.PropCareTaker,
            this.JobSheet,
            this.Action});
            this.tblPropMainDataGridView.DataSource = this.tblPropertyMaintenanceBindingSource;
            this.tblPropMainDataGridView.Location = new System.Drawing.Point(41, 139);
            this.tblPropMainDataGridView.Name = "tblPropMainDataGridView";
            this.tblPropMainDataGridView.RowHeadersVisible = false;
            this.tblPropMainDataGridView.Size = new System.Drawing.Size(905, 265);
            this.tblPropMainDataGridView.TabIndex = 11;
            this.tblPropMainDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblPropMainDataGridView_CellContentClick);
            this.tblPropMainDataGridView.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblPropMainDataGridView_CellMouseLeave);
            this.tblPropMainDataGridView.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.tblPropMainDataGridView_CellMouseMove);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.Visible = false;
            this.ID.Width = 10;
            // 
            // MainProvRefNo
            // 
            this.MainProvRefNo.DataPropertyName = "MainProvRefNo";
            this.MainProvRefNo.HeaderText = "RefNo";
            this.MainProvRefNo.Name = "MainProvRefNo";
            this.MainProvRefNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MainProvRefNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.MainProvRefNo.Width = 90;
            // 
            // OwnerRefNodataGridView
            // 
            this.OwnerRefNodataGridView.DataPropertyName = "OwnerRefNo";
            this.OwnerRefNodataGridView.HeaderText = "OwnerRefNo";
            this.OwnerRefNodataGridView.Name = "OwnerRefNodataGridView";
            this.OwnerRefNodataGridView.Visible = false;
            // 
            // propertyRef
            // 
            this.propertyRef.DataPropertyName = "PropertyRefNo";
            this.propertyRef.HeaderText = "PropertyRefNo";
            this.propertyRef.Name = "propertyRef";
            this.propertyRef.Visible = false;
            this.propertyRef.Width = 50;
            // 
            // CompanyName
            // 
            this.CompanyName.DataPropertyName = "CompanyName";
            this.CompanyName.HeaderText = "Company Name";
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Width = 120;
            // 
            // Trade
            // 
            this.Trade.DataPropertyName = "Trade";
            this.Trade.HeaderText = "Trade";
            this.Trade.Name = "Trade";
            this.Trade.Width = 85;
            // 
            // notesDataGridView
            // 
            this.notesDataGridView.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.notesDataGridView.DataPropertyName = "Notes";
            this.notesDataGridView.HeaderText = "Notes";
            this.notesDataGridView.Name = "notesDataGridView";
            // 
            // PropClean
            // 
            this.PropClean.DataPropertyName = "PropClean";
            this.PropClean.HeaderText = "Property Cleaning";
            this.PropClean.Name = "PropClean";
            this.PropClean.Width = 90;
            // 
            // PropMain
            // 
            this.PropMain.DataPropertyName = "PropMain";
            this.PropMain.HeaderText = "Property Maintenance";
            this.PropMain.Name = "PropMain";
            this.PropMain.Width = 90;
            // 
            // PropCareTaker
            // 
            this.PropCareTaker.DataPropertyName = "PropCareTaker";
            this.PropCareTaker.HeaderText = "Property Caretaker";
            this.PropCareTaker.Name = "PropCareTaker";
            this.PropCareTaker.Width = 90;
            // 
            // JobSheet
            // 
            this.JobSheet.HeaderText = "Job Sheet";
            this.JobSheet.Name = "JobSheet";
            this.JobSheet.Text = "Create";
            this.JobSheet.UseColumnTextForLinkValue = true;
            this.JobSheet.Width = 80;
            // 
            // Action
            // 
            this.Action.HeaderText = "Action";
            this.Action.Name = "Action";
            this.Action.Text = "Delete";
            this.Action.UseColumnTextForLinkValue = true;
            this.Action.Width = 80;
            // 
            // tblPropertyMaintenanceBindingSource
            // 
            this.tblPropertyMaintenanceBindingSource.DataMember = "tblPropertyMaintenance";
            this.tblPropertyMaintenanceBindingSource.DataSource = this.dB;
            // 
            // tabPageManagement
            // 
            this.tabPageManagement.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageManagement.Controls.Add(this.gbProvider2);
            this.tabPageManagement.Controls.Add(this.gbProvider5);
            this.tabPageManagement.Controls.Add(this.gbProvider4);
            this.tabPageManagement.Controls.Add(this.gbProvider3);
            this.tabPageManagement.Controls.Add(this.gbProvider1);
            this.tabPageManagement.Controls.Add(this.gbDateSettings);
            this.tabPageManagement.Location = new System.Drawing.Point(4, 25);
            this.tabPageManagement.Name = "tabPageManagement";
            this.tabPageManagement.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageManagement.Size = new System.Drawing.Size(973, 584);
            this.tabPageManagement.TabIndex = 15;
            this.tabPageManagement.Text = "Management";
            // 
            // gbProvider2
            // 
            this.gbProvider2.Controls.Add(this.btnSelectProvider2);
            this.gbProvider2.Controls.Add(this.txtProviderRefNo2);
            this.gbProvider2.Controls.Add(this.label30);
            this.gbProvider2.Controls.Add(this.txtProviderCompanyName2);
            this.gbProvider2.Controls.Add(this.label31);
            this.gbProvider2.Controls.Add(this.cmbProvider2);
            this.gbProvider2.Controls.Add(this.label39);
            this.gbProvider2.Location = new System.Drawing.Point(561, 28);
            this.gbProvider2.Name = "gbProvider2";
            this.gbProvider2.Size = new System.Drawing.Size(368, 113);
            this.gbProvider2.TabIndex = 1;
            this.gbProvider2.TabStop = false;
            this.gbProvider2.Text = "Provider 2";
            // 
            // btnSelectProvider2
            // 
            this.btnSelectProvider2.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectProvider2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelectProvider2.BackgroundImage")));
            this.btnSelectProvider2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSelectProvider2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectProvider2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSelectProvider2.FlatAppearance.BorderSize = 0;
            this.btnSelectProvider2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectProvider2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectProvider2.HotColor = System.Drawing.Color.Black;
            this.btnSelectProvider2.HotImage = ((System.Drawing.Image)(resources.GetObject("btnSelectProvider2.HotImage")));
            this.btnSelectProvider2.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectProvider2.Image")));
            this.btnSelectProvider2.Location = new System.Drawing.Point(235, 44);
            this.btnSelectProvider2.Name = "btnSelectProvider2";
            this.btnSelectProvider2.Size = new System.Drawing.Size(26, 20);
            this.btnSelectProvider2.TabIndex = 4;
            this.btnSelectProvider2.Text = "...";
            this.btnSelectProvider2.UseVisualStyleBackColor = true;
            this.btnSelectProvider2.Click += new System.EventHandler(this.btnSelectProvider2_Click);
            // 
            // txtProviderRefNo2
            // 
            this.txtProviderRefNo2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "MaintenProv7", true));
            this.txtProviderRefNo2.Location = new System.Drawing.Point(102, 43);
            this.txtProviderRefNo2.Name = "txtProviderRefNo2";
            this.txtProviderRefNo2.ReadOnly = true;
            this.txtProviderRefNo2.Size = new System.Drawing.Size(121, 22);
            this.txtProviderRefNo2.TabIndex = 3;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(54, 47);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(44, 14);
            this.label30.TabIndex = 2;
            this.label30.Text = "Ref No";
            // 
            // txtProviderCompanyName2
            // 
            this.txtProviderCompanyName2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "UtilityProviderName2", true));
            this.txtProviderCompanyName2.Location = new System.Drawing.Point(102, 68);
            this.txtProviderCompanyName2.Name = "txtProviderCompanyName2";
            this.txtProviderCompanyName2.ReadOnly = true;
            this.txtProviderCompanyName2.Size = new System.Drawing.Size(162, 22);
            this.txtProviderCompanyName2.TabIndex = 6;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 72);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(92, 14);
            this.label31.TabIndex = 5;
            this.label31.Text = "Company Name";
            // 
            // cmbProvider2
            // 
            this.cmbProvider2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "UtilityProvider2", true));
            this.cmbProvider2.DataSource = this.tblUtilityProviders2BindingSource;
            this.cmbProvider2.DisplayMember = "Description";
            this.cmbProvider2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProvider2.FormattingEnabled = true;
            this.cmbProvider2.Location = new System.Drawing.Point(101, 18);
            this.cmbProvider2.Name = "cmbProvider2";
            this.cmbProvider2.Size = new System.Drawing.Size(121, 22);
            this.cmbProvider2.TabIndex = 1;
            this.cmbProvider2.ValueMember = "ID";
            this.cmbProvider2.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            // 
            // tblUtilityProviders2BindingSource
            // 
            this.tblUtilityProviders2BindingSource.DataMember = "tblUtilityProviders";
            this.tblUtilityProviders2BindingSource.DataSource = this.dB;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(63, 22);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(35, 14);
            this.label39.TabIndex = 0;
            this.label39.Text = "Type";
            // 
            // gbProvider5
            // 
            this.gbProvider5.Controls.Add(this.cmbProvider5);
            this.gbProvider5.Controls.Add(this.btnSelectProvider5);
            this.gbProvider5.Controls.Add(this.txtProviderRefNo5);
            this.gbProvider5.Controls.Add(this.label32);
            this.gbProvider5.Controls.Add(this.txtProviderCompanyName5);
            this.gbProvider5.Controls.Add(this.label35);
            this.gbProvider5.Controls.Add(this.label41);
            this.gbProvider5.Location = new System.Drawing.Point(55, 267);
            this.gbProvider5.Name = "gbProvider5";
            this.gbProvider5.Size = new System.Drawing.Size(368, 113);
            this.gbProvider5.TabIndex = 4;
            this.gbProvider5.TabStop = false;
            this.gbProvider5.Text = "Provider 5";
            // 
            // cmbProvider5
            // 
            this.cmbProvider5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "UtilityProvider5", true));
            this.cmbProvider5.DataSource = this.tblUtilityProviders5BindingSource;
            this.cmbProvider5.DisplayMember = "Description";
            this.cmbProvider5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProvider5.FormattingEnabled = true;
            this.cmbProvider5.Location = new System.Drawing.Point(101, 18);
            this.cmbProvider5.Name = "cmbProvider5";
            this.cmbProvider5.Size = new System.Drawing.Size(121, 22);
            this.cmbProvider5.TabIndex = 1;
            this.cmbProvider5.ValueMember = "ID";
            this.cmbProvider5.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            // 
            // tblUtilityProviders5BindingSource
            // 
            this.tblUtilityProviders5BindingSource.DataMember = "tblUtilityProviders";
            this.tblUtilityProviders5BindingSource.DataSource = this.dB;
            // 
            // btnSelectProvider5
            // 
            this.btnSelectProvider5.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectProvider5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelectProvider5.BackgroundImage")));
            this.btnSelectProvider5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSelectProvider5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectProvider5.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSelectProvider5.FlatAppearance.BorderSize = 0;
            this.btnSelectProvider5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectProvider5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectProvider5.HotColor = System.Drawing.Color.Black;
            this.btnSelectProvider5.HotImage = ((System.Drawing.Image)(resources.GetObject("btnSelectProvider5.HotImage")));
            this.btnSelectProvider5.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectProvider5.Image")));
            this.btnSelectProvider5.Location = new System.Drawing.Point(235, 44);
            this.btnSelectProvider5.Name = "btnSelectProvider5";
            this.btnSelectProvider5.Size = new System.Drawing.Size(26, 20);
            this.btnSelectProvider5.TabIndex = 4;
            this.btnSelectProvider5.Text = "...";
            this.btnSelectProvider5.UseVisualStyleBackColor = true;
            this.btnSelectProvider5.Click += new System.EventHandler(this.btnSelectProvider5_Click);
            // 
            // txtProviderRefNo5
            // 
            this.txtProviderRefNo5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "MaintenProv10", true));
            this.txtProviderRefNo5.Location = new System.Drawing.Point(102, 43);
            this.txtProviderRefNo5.Name = "txtProviderRefNo5";
            this.txtProviderRefNo5.ReadOnly = true;
            this.txtProviderRefNo5.Size = new System.Drawing.Size(121, 22);
            this.txtProviderRefNo5.TabIndex = 3;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(54, 47);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(44, 14);
            this.label32.TabIndex = 2;
            this.label32.Text = "Ref No";
            // 
            // txtProviderCompanyName5
            // 
            this.txtProviderCompanyName5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "UtilityProviderName5", true));
            this.txtProviderCompanyName5.Location = new System.Drawing.Point(102, 68);
            this.txtProviderCompanyName5.Name = "txtProviderCompanyName5";
            this.txtProviderCompanyName5.ReadOnly = true;
            this.txtProviderCompanyName5.Size = new System.Drawing.Size(162, 22);
            this.txtProviderCompanyName5.TabIndex = 6;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 72);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(92, 14);
            this.label35.TabIndex = 5;
            this.label35.Text = "Company Name";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(63, 22);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(35, 14);
            this.label41.TabIndex = 0;
            this.label41.Text = "Type";
            // 
            // gbProvider4
            // 
            this.gbProvider4.Controls.Add(this.btnSelectProvider4);
            this.gbProvider4.Controls.Add(this.txtProviderRefNo4);
            this.gbProvider4.Controls.Add(this.cmbProvider4);
            this.gbProvider4.Controls.Add(this.label36);
            this.gbProvider4.Controls.Add(this.txtProviderCompanyName4);
            this.gbProvider4.Controls.Add(this.label37);
            this.gbProvider4.Controls.Add(this.label40);
            this.gbProvider4.Location = new System.Drawing.Point(561, 146);
            this.gbProvider4.Name = "gbProvider4";
            this.gbProvider4.Size = new System.Drawing.Size(368, 113);
            this.gbProvider4.TabIndex = 3;
            this.gbProvider4.TabStop = false;
            this.gbProvider4.Text = "Provider 4";
            // 
            // btnSelectProvider4
            // 
            this.btnSelectProvider4.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectProvider4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelectProvider4.BackgroundImage")));
            this.btnSelectProvider4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSelectProvider4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectProvider4.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSelectProvider4.FlatAppearance.BorderSize = 0;
            this.btnSelectProvider4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectProvider4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectProvider4.HotColor = System.Drawing.Color.Black;
            this.btnSelectProvider4.HotImage = ((System.Drawing.Image)(resources.GetObject("btnSelectProvider4.HotImage")));
            this.btnSelectProvider4.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectProvider4.Image")));
            this.btnSelectProvider4.Location = new System.Drawing.Point(235, 44);
            this.btnSelectProvider4.Name = "btnSelectProvider4";
            this.btnSelectProvider4.Size = new System.Drawing.Size(26, 20);
            this.btnSelectProvider4.TabIndex = 4;
            this.btnSelectProvider4.Text = "...";
            this.btnSelectProvider4.UseVisualStyleBackColor = true;
            this.btnSelectProvider4.Click += new System.EventHandler(this.btnSelectProvider4_Click);
            // 
            // txtProviderRefNo4
            // 
            this.txtProviderRefNo4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "MaintenProv9", true));
            this.txtProviderRefNo4.Location = new System.Drawing.Point(102, 43);
            this.txtProviderRefNo4.Name = "txtProviderRefNo4";
            this.txtProviderRefNo4.ReadOnly = true;
            this.txtProviderRefNo4.Size = new System.Drawing.Size(121, 22);
            this.txtProviderRefNo4.TabIndex = 3;
            // 
            // cmbProvider4
            // 
            this.cmbProvider4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "UtilityProvider4", true));
            this.cmbProvider4.DataSource = this.tblUtilityProviders4BindingSource;
            this.cmbProvider4.DisplayMember = "Description";
            this.cmbProvider4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProvider4.FormattingEnabled = true;
            this.cmbProvider4.Location = new System.Drawing.Point(101, 18);
            this.cmbProvider4.Name = "cmbProvider4";
            this.cmbProvider4.Size = new System.Drawing.Size(121, 22);
            this.cmbProvider4.TabIndex = 1;
            this.cmbProvider4.ValueMember = "ID";
            this.cmbProvider4.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            // 
            // tblUtilityProviders4BindingSource
            // 
            this.tblUtilityProviders4BindingSource.DataMember = "tblUtilityProviders";
            this.tblUtilityProviders4BindingSource.DataSource = this.dB;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(54, 47);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(44, 14);
            this.label36.TabIndex = 2;
            this.label36.Text = "Ref No";
            // 
            // txtProviderCompanyName4
            // 
            this.txtProviderCompanyName4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "UtilityProviderName4", true));
            this.txtProviderCompanyName4.Location = new System.Drawing.Point(102, 68);
            this.txtProviderCompanyName4.Name = "txtProviderCompanyName4";
            this.txtProviderCompanyName4.ReadOnly = true;
            this.txtProviderCompanyName4.Size = new System.Drawing.Size(162, 22);
            this.txtProviderCompanyName4.TabIndex = 6;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(6, 72);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(92, 14);
            this.label37.TabIndex = 5;
            this.label37.Text = "Company Name";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(63, 21);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(35, 14);
            this.label40.TabIndex = 0;
            this.label40.Text = "Type";
            // 
            // gbProvider3
            // 
            this.gbProvider3.Controls.Add(this.btnSelectProvider3);
            this.gbProvider3.Controls.Add(this.txtProviderRefNo3);
            this.gbProvider3.Controls.Add(this.label33);
            this.gbProvider3.Controls.Add(this.txtProviderCompanyName3);
            this.gbProvider3.Controls.Add(this.cmbProvider3);
            this.gbProvider3.Controls.Add(this.label34);
            this.gbProvider3.Controls.Add(this.label38);
            this.gbProvider3.Location = new System.Drawing.Point(56, 146);
            this.gbProvider3.Name = "gbProvider3";
            this.gbProvider3.Size = new System.Drawing.Size(368, 113);
            this.gbProvider3.TabIndex = 2;
            this.gbProvider3.TabStop = false;
            this.gbProvider3.Text = "Provider 3";
            // 
            // btnSelectProvider3
            // 
            this.btnSelectProvider3.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectProvider3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelectProvider3.BackgroundImage")));
            this.btnSelectProvider3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSelectProvider3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectProvider3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSelectProvider3.FlatAppearance.BorderSize = 0;
            this.btnSelectProvider3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectProvider3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectProvider3.HotColor = System.Drawing.Color.Black;
            this.btnSelectProvider3.HotImage = ((System.Drawing.Image)(resources.GetObject("btnSelectProvider3.HotImage")));
            this.btnSelectProvider3.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectProvider3.Image")));
            this.btnSelectProvider3.Location = new System.Drawing.Point(235, 44);
            this.btnSelectProvider3.Name = "btnSelectProvider3";
            this.btnSelectProvider3.Size = new System.Drawing.Size(26, 20);
            this.btnSelectProvider3.TabIndex = 4;
            this.btnSelectProvider3.Text = "...";
            this.btnSelectProvider3.UseVisualStyleBackColor = true;
            this.btnSelectProvider3.Click += new System.EventHandler(this.btnSelectProvider3_Click);
            // 
            // txtProviderRefNo3
            // 
            this.txtProviderRefNo3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "MaintenProv8", true));
            this.txtProviderRefNo3.Location = new System.Drawing.Point(102, 43);
            this.txtProviderRefNo3.Name = "txtProviderRefNo3";
            this.txtProviderRefNo3.ReadOnly = true;
            this.txtProviderRefNo3.Size = new System.Drawing.Size(121, 22);
            this.txtProviderRefNo3.TabIndex = 3;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(55, 47);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(44, 14);
            this.label33.TabIndex = 2;
            this.label33.Text = "Ref No";
            // 
            // txtProviderCompanyName3
            // 
            this.txtProviderCompanyName3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "UtilityProviderName3", true));
            this.txtProviderCompanyName3.Location = new System.Drawing.Point(102, 68);
            this.txtProviderCompanyName3.Name = "txtProviderCompanyName3";
            this.txtProviderCompanyName3.ReadOnly = true;
            this.txtProviderCompanyName3.Size = new System.Drawing.Size(162, 22);
            this.txtProviderCompanyName3.TabIndex = 6;
            // 
            // cmbProvider3
            // 
            this.cmbProvider3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "UtilityProvider3", true));
            this.cmbProvider3.DataSource = this.tblUtilityProviders3BindingSource;
            this.cmbProvider3.DisplayMember = "Description";
            this.cmbProvider3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProvider3.FormattingEnabled = true;
            this.cmbProvider3.Location = new System.Drawing.Point(101, 18);
            this.cmbProvider3.Name = "cmbProvider3";
            this.cmbProvider3.Size = new System.Drawing.Size(121, 22);
            this.cmbProvider3.TabIndex = 1;
            this.cmbProvider3.ValueMember = "ID";
            this.cmbProvider3.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            // 
            // tblUtilityProviders3BindingSource
            // 
            this.tblUtilityProviders3BindingSource.DataMember = "tblUtilityProviders";
            this.tblUtilityProviders3BindingSource.DataSource = this.dB;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(7, 72);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(92, 14);
            this.label34.TabIndex = 5;
            this.label34.Text = "Company Name";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(64, 22);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(35, 14);
            this.label38.TabIndex = 0;
            this.label38.Text = "Type";
            // 
            // gbProvider1
            // 
            this.gbProvider1.Controls.Add(this.btnSelectProvider1);
            this.gbProvider1.Controls.Add(this.txtProviderRefNo1);
            this.gbProvider1.Controls.Add(this.label29);
            this.gbProvider1.Controls.Add(this.txtProviderCompanyName1);
            this.gbProvider1.Controls.Add(this.label28);
            this.gbProvider1.Controls.Add(this.cmbProvider1);
            this.gbProvider1.Controls.Add(this.lblProvider1);
            this.gbProvider1.Location = new System.Drawing.Point(55, 28);
            this.gbProvider1.Name = "gbProvider1";
            this.gbProvider1.Size = new System.Drawing.Size(368, 113);
            this.gbProvider1.TabIndex = 0;
            this.gbProvider1.TabStop = false;
            this.gbProvider1.Text = "Provider 1";
            // 
            // btnSelectProvider1
            // 
            this.btnSelectProvider1.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectProvider1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelectProvider1.BackgroundImage")));
            this.btnSelectProvider1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSelectProvider1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectProvider1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSelectProvider1.FlatAppearance.BorderSize = 0;
            this.btnSelectProvider1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectProvider1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectProvider1.HotColor = System.Drawing.Color.Black;
            this.btnSelectProvider1.HotImage = ((System.Drawing.Image)(resources.GetObject("btnSelectProvider1.HotImage")));
            this.btnSelectProvider1.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectProvider1.Image")));
            this.btnSelectProvider1.Location = new System.Drawing.Point(235, 44);
            this.btnSelectProvider1.Name = "btnSelectProvider1";
            this.btnSelectProvider1.Size = new System.Drawing.Size(26, 20);
            this.btnSelectProvider1.TabIndex = 4;
            this.btnSelectProvider1.Text = "...";
            this.btnSelectProvider1.UseVisualStyleBackColor = true;
            this.btnSelectProvider1.Click += new System.EventHandler(this.btnSelectProvider1_Click);
            // 
            // txtProviderRefNo1
            // 
            this.txtProviderRefNo1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "MaintenProv6", true));
            this.txtProviderRefNo1.Location = new System.Drawing.Point(101, 43);
            this.txtProviderRefNo1.Name = "txtProviderRefNo1";
            this.txtProviderRefNo1.ReadOnly = true;
            this.txtProviderRefNo1.Size = new System.Drawing.Size(121, 22);
            this.txtProviderRefNo1.TabIndex = 3;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(55, 47);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(44, 14);
            this.label29.TabIndex = 2;
            this.label29.Text = "Ref No";
            // 
            // txtProviderCompanyName1
            // 
            this.txtProviderCompanyName1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "UtilityProviderName1", true));
            this.txtProviderCompanyName1.Location = new System.Drawing.Point(101, 68);
            this.txtProviderCompanyName1.Name = "txtProviderCompanyName1";
            this.txtProviderCompanyName1.ReadOnly = true;
            this.txtProviderCompanyName1.Size = new System.Drawing.Size(162, 22);
            this.txtProviderCompanyName1.TabIndex = 6;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(7, 72);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(92, 14);
            this.label28.TabIndex = 5;
            this.label28.Text = "Company Name";
            // 
            // cmbProvider1
            // 
            this.cmbProvider1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "UtilityProvider1", true));
            this.cmbProvider1.DataSource = this.tblUtilityProviders1BindingSource;
            this.cmbProvider1.DisplayMember = "Description";
            this.cmbProvider1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProvider1.FormattingEnabled = true;
            this.cmbProvider1.Location = new System.Drawing.Point(101, 18);
            this.cmbProvider1.Name = "cmbProvider1";
            this.cmbProvider1.Size = new System.Drawing.Size(121, 22);
            this.cmbProvider1.TabIndex = 1;
            this.cmbProvider1.ValueMember = "ID";
            this.cmbProvider1.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            // 
            // tblUtilityProviders1BindingSource
            // 
            this.tblUtilityProviders1BindingSource.DataMember = "tblUtilityProviders";
            this.tblUtilityProviders1BindingSource.DataSource = this.dB;
            // 
            // lblProvider1
            // 
            this.lblProvider1.AutoSize = true;
            this.lblProvider1.Location = new System.Drawing.Point(64, 22);
            this.lblProvider1.Name = "lblProvider1";
            this.lblProvider1.Size = new System.Drawing.Size(35, 14);
            this.lblProvider1.TabIndex = 0;
            this.lblProvider1.Text = "Type";
            // 
            // gbDateSettings
            // 
            this.gbDateSettings.Controls.Add(this.dateTimePicker12);
            this.gbDateSettings.Controls.Add(this.dateTimePicker8);
            this.gbDateSettings.Controls.Add(this.lblDate12);
            this.gbDateSettings.Controls.Add(this.lblDate8);
            this.gbDateSettings.Controls.Add(this.dateTimePicker11);
            this.gbDateSettings.Controls.Add(this.dateTimePicker7);
            this.gbDateSettings.Controls.Add(this.lblDate11);
            this.gbDateSettings.Controls.Add(this.lblDate7);
            this.gbDateSettings.Controls.Add(this.dateTimePicker10);
            this.gbDateSettings.Controls.Add(this.dateTimePicker6);
            this.gbDateSettings.Controls.Add(this.lblDate10);
            this.gbDateSettings.Controls.Add(this.lblDate6);
            this.gbDateSettings.Controls.Add(this.dateTimePicker9);
            this.gbDateSettings.Controls.Add(this.lblDate9);
            this.gbDateSettings.Controls.Add(this.dateTimePicker5);
            this.gbDateSettings.Controls.Add(this.lblDate5);
            this.gbDateSettings.Controls.Add(this.dateTimePicker4);
            this.gbDateSettings.Controls.Add(this.lblDate4);
            this.gbDateSettings.Controls.Add(this.dateTimePicker3);
            this.gbDateSettings.Controls.Add(this.lblDate3);
            this.gbDateSettings.Controls.Add(this.dateTimePicker2);
            this.gbDateSettings.Controls.Add(this.lblDate2);
            this.gbDateSettings.Controls.Add(this.dateTimePicker1);
            this.gbDateSettings.Controls.Add(this.lblDate1);
            this.gbDateSettings.Location = new System.Drawing.Point(55, 397);
            this.gbDateSettings.Name = "gbDateSettings";
            this.gbDateSettings.Size = new System.Drawing.Size(874, 145);
            this.gbDateSettings.TabIndex = 1;
            this.gbDateSettings.TabStop = false;
            this.gbDateSettings.Text = "Date Settings";
            // 
            // dateTimePicker12
            // 
            this.dateTimePicker12.Checked = false;
            this.dateTimePicker12.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker12.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "ManagementDate12", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.dateTimePicker12.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker12.Location = new System.Drawing.Point(748, 105);
            this.dateTimePicker12.Name = "dateTimePicker12";
            this.dateTimePicker12.ShowCheckBox = true;
            this.dateTimePicker12.Size = new System.Drawing.Size(120, 22);
            this.dateTimePicker12.TabIndex = 23;
            this.dateTimePicker12.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // dateTimePicker8
            // 
            this.dateTimePicker8.Checked = false;
            this.dateTimePicker8.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker8.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "ManagementDate8", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.dateTimePicker8.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker8.Location = new System.Drawing.Point(471, 105);
            this.dateTimePicker8.Name = "dateTimePicker8";
            this.dateTimePicker8.ShowCheckBox = true;
            this.dateTimePicker8.Size = new System.Drawing.Size(120, 22);
            this.dateTimePicker8.TabIndex = 15;
            this.dateTimePicker8.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblDate12
            // 
            this.lblDate12.AutoSize = true;
            this.lblDate12.Location = new System.Drawing.Point(601, 109);
            this.lblDate12.Name = "lblDate12";
            this.lblDate12.Size = new System.Drawing.Size(51, 14);
            this.lblDate12.TabIndex = 22;
            this.lblDate12.Text = "Date 12";
            // 
            // lblDate8
            // 
            this.lblDate8.AutoSize = true;
            this.lblDate8.Location = new System.Drawing.Point(324, 109);
            this.lblDate8.Name = "lblDate8";
            this.lblDate8.Size = new System.Drawing.Size(44, 14);
            this.lblDate8.TabIndex = 14;
            this.lblDate8.Text = "Date 8";
            // 
            // dateTimePicker11
            // 
            this.dateTimePicker11.Checked = false;
            this.dateTimePicker11.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker11.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "ManagementDate11", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.dateTimePicker11.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker11.Location = new System.Drawing.Point(748, 77);
            this.dateTimePicker11.Name = "dateTimePicker11";
            this.dateTimePicker11.ShowCheckBox = true;
            this.dateTimePicker11.Size = new System.Drawing.Size(120, 22);
            this.dateTimePicker11.TabIndex = 21;
            this.dateTimePicker11.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // dateTimePicker7
            // 
            this.dateTimePicker7.Checked = false;
            this.dateTimePicker7.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker7.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "ManagementDate7", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.dateTimePicker7.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker7.Location = new System.Drawing.Point(471, 77);
            this.dateTimePicker7.Name = "dateTimePicker7";
            this.dateTimePicker7.ShowCheckBox = true;
            this.dateTimePicker7.Size = new System.Drawing.Size(120, 22);
            this.dateTimePicker7.TabIndex = 13;
            this.dateTimePicker7.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblDate11
            // 
            this.lblDate11.AutoSize = true;
            this.lblDate11.Location = new System.Drawing.Point(601, 81);
            this.lblDate11.Name = "lblDate11";
            this.lblDate11.Size = new System.Drawing.Size(51, 14);
            this.lblDate11.TabIndex = 20;
            this.lblDate11.Text = "Date 11";
            // 
            // lblDate7
            // 
            this.lblDate7.AutoSize = true;
            this.lblDate7.Location = new System.Drawing.Point(324, 81);
            this.lblDate7.Name = "lblDate7";
            this.lblDate7.Size = new System.Drawing.Size(44, 14);
            this.lblDate7.TabIndex = 12;
            this.lblDate7.Text = "Date 7";
            // 
            // dateTimePicker10
            // 
            this.dateTimePicker10.Checked = false;
            this.dateTimePicker10.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker10.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "ManagementDate10", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.dateTimePicker10.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker10.Location = new System.Drawing.Point(748, 49);
            this.dateTimePicker10.Name = "dateTimePicker10";
            this.dateTimePicker10.ShowCheckBox = true;
            this.dateTimePicker10.Size = new System.Drawing.Size(120, 22);
            this.dateTimePicker10.TabIndex = 19;
            this.dateTimePicker10.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // dateTimePicker6
            // 
            this.dateTimePicker6.Checked = false;
            this.dateTimePicker6.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker6.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "ManagementDate6", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.dateTimePicker6.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker6.Location = new System.Drawing.Point(471, 49);
            this.dateTimePicker6.Name = "dateTimePicker6";
            this.dateTimePicker6.ShowCheckBox = true;
            this.dateTimePicker6.Size = new System.Drawing.Size(120, 22);
            this.dateTimePicker6.TabIndex = 11;
            this.dateTimePicker6.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblDate10
            // 
            this.lblDate10.AutoSize = true;
            this.lblDate10.Location = new System.Drawing.Point(601, 53);
            this.lblDate10.Name = "lblDate10";
            this.lblDate10.Size = new System.Drawing.Size(51, 14);
            this.lblDate10.TabIndex = 18;
            this.lblDate10.Text = "Date 10";
            // 
            // lblDate6
            // 
            this.lblDate6.AutoSize = true;
            this.lblDate6.Location = new System.Drawing.Point(324, 53);
            this.lblDate6.Name = "lblDate6";
            this.lblDate6.Size = new System.Drawing.Size(44, 14);
            this.lblDate6.TabIndex = 10;
            this.lblDate6.Text = "Date 6";
            // 
            // dateTimePicker9
            // 
            this.dateTimePicker9.Checked = false;
            this.dateTimePicker9.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker9.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "ManagementDate9", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.dateTimePicker9.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker9.Location = new System.Drawing.Point(748, 21);
            this.dateTimePicker9.Name = "dateTimePicker9";
            this.dateTimePicker9.ShowCheckBox = true;
            this.dateTimePicker9.Size = new System.Drawing.Size(120, 22);
            this.dateTimePicker9.TabIndex = 17;
            this.dateTimePicker9.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblDate9
            // 
            this.lblDate9.AutoSize = true;
            this.lblDate9.Location = new System.Drawing.Point(601, 25);
            this.lblDate9.Name = "lblDate9";
            this.lblDate9.Size = new System.Drawing.Size(44, 14);
            this.lblDate9.TabIndex = 16;
            this.lblDate9.Text = "Date 9";
            // 
            // dateTimePicker5
            // 
            this.dateTimePicker5.Checked = false;
            this.dateTimePicker5.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "ManagementDate5", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.dateTimePicker5.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker5.Location = new System.Drawing.Point(471, 21);
            this.dateTimePicker5.Name = "dateTimePicker5";
            this.dateTimePicker5.ShowCheckBox = true;
            this.dateTimePicker5.Size = new System.Drawing.Size(120, 22);
            this.dateTimePicker5.TabIndex = 9;
            this.dateTimePicker5.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblDate5
            // 
            this.lblDate5.AutoSize = true;
            this.lblDate5.Location = new System.Drawing.Point(324, 25);
            this.lblDate5.Name = "lblDate5";
            this.lblDate5.Size = new System.Drawing.Size(44, 14);
            this.lblDate5.TabIndex = 8;
            this.lblDate5.Text = "Date 5";
            // 
            // dateTimePicker4
            // 
            this.dateTimePicker4.Checked = false;
            this.dateTimePicker4.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "ManagementDate4", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.dateTimePicker4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker4.Location = new System.Drawing.Point(182, 105);
            this.dateTimePicker4.Name = "dateTimePicker4";
            this.dateTimePicker4.ShowCheckBox = true;
            this.dateTimePicker4.Size = new System.Drawing.Size(120, 22);
            this.dateTimePicker4.TabIndex = 7;
            this.dateTimePicker4.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblDate4
            // 
            this.lblDate4.AutoSize = true;
            this.lblDate4.Location = new System.Drawing.Point(35, 109);
            this.lblDate4.Name = "lblDate4";
            this.lblDate4.Size = new System.Drawing.Size(44, 14);
            this.lblDate4.TabIndex = 6;
            this.lblDate4.Text = "Date 4";
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.Checked = false;
            this.dateTimePicker3.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "ManagementDate3", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.dateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker3.Location = new System.Drawing.Point(182, 77);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.ShowCheckBox = true;
            this.dateTimePicker3.Size = new System.Drawing.Size(120, 22);
            this.dateTimePicker3.TabIndex = 5;
            this.dateTimePicker3.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblDate3
            // 
            this.lblDate3.AutoSize = true;
            this.lblDate3.Location = new System.Drawing.Point(35, 81);
            this.lblDate3.Name = "lblDate3";
            this.lblDate3.Size = new System.Drawing.Size(44, 14);
            this.lblDate3.TabIndex = 4;
            this.lblDate3.Text = "Date 3";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Checked = false;
            this.dateTimePicker2.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "ManagementDate2", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(182, 49);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.ShowCheckBox = true;
            this.dateTimePicker2.Size = new System.Drawing.Size(120, 22);
            this.dateTimePicker2.TabIndex = 3;
            this.dateTimePicker2.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblDate2
            // 
            this.lblDate2.AutoSize = true;
            this.lblDate2.Location = new System.Drawing.Point(35, 53);
            this.lblDate2.Name = "lblDate2";
            this.lblDate2.Size = new System.Drawing.Size(44, 14);
            this.lblDate2.TabIndex = 2;
            this.lblDate2.Text = "Date 2";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Checked = false;
            this.dateTimePicker1.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "ManagementDate1", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(182, 21);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ShowCheckBox = true;
            this.dateTimePicker1.Size = new System.Drawing.Size(120, 22);
            this.dateTimePicker1.TabIndex = 1;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblDate1
            // 
            this.lblDate1.AutoSize = true;
            this.lblDate1.Location = new System.Drawing.Point(35, 25);
            this.lblDate1.Name = "lblDate1";
            this.lblDate1.Size = new System.Drawing.Size(44, 14);
            this.lblDate1.TabIndex = 0;
            this.lblDate1.Text = "Date 1";
            // 
            // tabPageDocumentation
            // 
            this.tabPageDocumentation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageDocumentation.Controls.Add(this.btnAddDocument);
            this.tabPageDocumentation.Controls.Add(this.btnDocumentLocation);
            this.tabPageDocumentation.Controls.Add(this.txtAdditionalNotes);
            this.tabPageDocumentation.Controls.Add(this.label8);
            this.tabPageDocumentation.Controls.Add(this.txtDocumentName);
            this.tabPageDocumentation.Controls.Add(this.label7);
            this.tabPageDocumentation.Controls.Add(this.txtDocumentLocation);
            this.tabPageDocumentation.Controls.Add(this.label6);
            this.tabPageDocumentation.Controls.Add(this.tblUploadsDataGridView);
            this.tabPageDocumentation.Location = new System.Drawing.Point(4, 25);
            this.tabPageDocumentation.Name = "tabPageDocumentation";
            this.tabPageDocumentation.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDocumentation.Size = new System.Drawing.Size(973, 584);
            this.tabPageDocumentation.TabIndex = 10;
            this.tabPageDocumentation.Text = "Documentation";
            // 
            // btnAddDocument
            // 
            this.btnAddDocument.BackColor = System.Drawing.Color.Transparent;
            this.btnAddDocument.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddDocument.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAddDocument.FlatAppearance.BorderSize = 0;
            this.btnAddDocument.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAddDocument.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAddDocument.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddDocument.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(146)))), ((int)(((byte)(240)))));
            this.btnAddDocument.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(78)))), ((int)(((byte)(85)))));
            this.btnAddDocument.HotImage = ((System.Drawing.Image)(resources.GetObject("btnAddDocument.HotImage")));
            this.btnAddDocument.Image = ((System.Drawing.Image)(resources.GetObject("btnAddDocument.Image")));
            this.btnAddDocument.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddDocument.Location = new System.Drawing.Point(290, 248);
            this.btnAddDocument.Name = "btnAddDocument";
            this.btnAddDocument.Size = new System.Drawing.Size(128, 23);
            this.btnAddDocument.TabIndex = 7;
            this.btnAddDocument.Text = "Add Document";
            this.btnAddDocument.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddDocument.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddDocument.UseVisualStyleBackColor = true;
            this.btnAddDocument.Click += new System.EventHandler(this.btnAddDocument_Click);
            // 
            // btnDocumentLocation
            // 
            this.btnDocumentLocation.BackColor = System.Drawing.Color.Transparent;
            this.btnDocumentLocation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDocumentLocation.BackgroundImage")));
            this.btnDocumentLocation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDocumentLocation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDocumentLocation.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnDocumentLocation.FlatAppearance.BorderSize = 0;
            this.btnDocumentLocation.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDocumentLocation.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDocumentLocation.HotColor = System.Drawing.Color.Black;
            this.btnDocumentLocation.HotImage = ((System.Drawing.Image)(resources.GetObject("btnDocumentLocation.HotImage")));
            this.btnDocumentLocation.Image = ((System.Drawing.Image)(resources.GetObject("btnDocumentLocation.Image")));
            this.btnDocumentLocation.Location = new System.Drawing.Point(477, 57);
            this.btnDocumentLocation.Name = "btnDocumentLocation";
            this.btnDocumentLocation.Size = new System.Drawing.Size(26, 20);
            this.btnDocumentLocation.TabIndex = 2;
            this.btnDocumentLocation.Text = "...";
            this.btnDocumentLocation.UseVisualStyleBackColor = true;
            this.btnDocumentLocation.Click += new System.EventHandler(this.btnDocumentLocation_Click);
            // 
            // txtAdditionalNotes
            // 
            this.txtAdditionalNotes.AcceptsReturn = true;
            this.txtAdditionalNotes.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdditionalNotes.Location = new System.Drawing.Point(290, 107);
            this.txtAdditionalNotes.Multiline = true;
            this.txtAdditionalNotes.Name = "txtAdditionalNotes";
            this.txtAdditionalNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAdditionalNotes.Size = new System.Drawing.Size(444, 112);
            this.txtAdditionalNotes.TabIndex = 6;
            this.txtAdditionalNotes.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(188, 106);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(96, 14);
            this.label8.TabIndex = 5;
            this.label8.Text = "Additional Notes";
            // 
            // txtDocumentName
            // 
            this.txtDocumentName.Location = new System.Drawing.Point(290, 81);
            this.txtDocumentName.MaxLength = 50;
            this.txtDocumentName.Name = "txtDocumentName";
            this.txtDocumentName.Size = new System.Drawing.Size(180, 22);
            this.txtDocumentName.TabIndex = 4;
            this.txtDocumentName.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(185, 83);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(99, 14);
            this.label7.TabIndex = 3;
            this.label7.Text = "Document Name";
            // 
            // txtDocumentLocation
            // 
            this.txtDocumentLocation.Location = new System.Drawing.Point(290, 56);
            this.txtDocumentLocation.Name = "txtDocumentLocation";
            this.txtDocumentLocation.ReadOnly = true;
            this.txtDocumentLocation.Size = new System.Drawing.Size(180, 22);
            this.txtDocumentLocation.TabIndex = 1;
            this.txtDocumentLocation.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(170, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(114, 14);
            this.label6.TabIndex = 0;
            this.label6.Text = "Document Location";
            // 
            // tblUploadsDataGridView
            // 
            this.tblUploadsDataGridView.AllowUserToAddRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            this.tblUploadsDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.tblUploadsDataGridView.AutoGenerateColumns = false;
            this.tblUploadsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblUploadsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn12,
            this.UploadLink,
            this.DocNotes,
            this.RemoveDoc});
            this.tblUploadsDataGridView.DataSource = this.tblUploadsBindingSource;
            this.tblUploadsDataGridView.Location = new System.Drawing.Point(136, 297);
            this.tblUploadsDataGridView.Name = "tblUploadsDataGridView";
            this.tblUploadsDataGridView.RowHeadersVisible = false;
            this.tblUploadsDataGridView.Size = new System.Drawing.Size(718, 207);
            this.tblUploadsDataGridView.TabIndex = 8;
            this.tblUploadsDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblUploadsDataGridView_CellContentClick);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "ID";
            this.dataGridViewTextBoxColumn2.HeaderText = "ID";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "PropertyRefNo";
            this.dataGridViewTextBoxColumn4.HeaderText = "Property Ref No";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Visible = false;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "UploadName";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn12.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn12.HeaderText = "File Name";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewTextBoxColumn12.Width = 200;
            // 
            // UploadLink
            // 
            this.UploadLink.DataPropertyName = "UploadLink";
            this.UploadLink.HeaderText = "UploadLink";
            this.UploadLink.Name = "UploadLink";
            this.UploadLink.Visible = false;
            this.UploadLink.Width = 600;
            // 
            // DocNotes
            // 
            this.DocNotes.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DocNotes.DataPropertyName = "DocNotes";
            this.DocNotes.HeaderText = "Notes";
            this.DocNotes.Name = "DocNotes";
            // 
            // RemoveDoc
            // 
            this.RemoveDoc.HeaderText = "";
            this.RemoveDoc.Name = "RemoveDoc";
            this.RemoveDoc.Text = "Delete";
            this.RemoveDoc.UseColumnTextForLinkValue = true;
            // 
            // tblUploadsBindingSource
            // 
            this.tblUploadsBindingSource.DataMember = "tblUploads";
            this.tblUploadsBindingSource.DataSource = this.dB;
            // 
            // tabPageKeys
            // 
            this.tabPageKeys.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageKeys.Controls.Add(notesLabel);
            this.tabPageKeys.Controls.Add(this.txtKeyNotes);
            this.tabPageKeys.Controls.Add(this.txtKeyNumber);
            this.tabPageKeys.Controls.Add(keyNumberLabel);
        }
    }
}
