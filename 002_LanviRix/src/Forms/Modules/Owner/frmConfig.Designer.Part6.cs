/*
 * Finishes the settings form's layout: the read-only grid row and column boxes open the keypad
 * when clicked, and the groups get fixed positions and fonts from resources.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using Tai;
using Tai.Core;
using Tai.Data;
using LanviRix.Forms.Base;
using DevExpress.Printing.Native;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Printing;

namespace LanviRix.Forms.Modules.Owner
{
    public partial class frmConfig : frmBaseSmall
    {
        /// <summary>
        /// Creates its own resource manager to load the form's fonts and colors.
        /// </summary>
        private void InitializeComponentPart6()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfig));
            this.txtGridCatRow.Properties.Appearance.Options.UseFont = true;
            this.txtGridCatRow.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGridCatRow.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtGridCatRow.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtGridCatRow.Properties.AppearanceReadOnly.BackColor = (System.Drawing.Color)(resources.GetObject("txtGridCatRow.Properties.AppearanceReadOnly.BackColor"));
            this.txtGridCatRow.Properties.AppearanceReadOnly.Font = (System.Drawing.Font)(resources.GetObject("txtGridCatRow.Properties.AppearanceReadOnly.Font"));
            this.txtGridCatRow.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtGridCatRow.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtGridCatRow.Properties.ReadOnly = true;
            this.txtGridCatRow.StyleController = this.layoutControl1;
            this.txtGridCatRow.Tag = "Row value";
            this.txtGridCatRow.Click += new System.EventHandler(this.popupKBNumPad);
            resources.ApplyResources(this.txtGridCatCol, "txtGridCatCol");
            this.txtGridCatCol.Name = "txtGridCatCol";
            this.txtGridCatCol.Properties.Appearance.Font = (System.Drawing.Font)(resources.GetObject("txtGridCatCol.Properties.Appearance.Font"));
            this.txtGridCatCol.Properties.Appearance.Options.UseFont = true;
            this.txtGridCatCol.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGridCatCol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtGridCatCol.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtGridCatCol.Properties.AppearanceReadOnly.BackColor = (System.Drawing.Color)(resources.GetObject("txtGridCatCol.Properties.AppearanceReadOnly.BackColor"));
            this.txtGridCatCol.Properties.AppearanceReadOnly.Font = (System.Drawing.Font)(resources.GetObject("txtGridCatCol.Properties.AppearanceReadOnly.Font"));
            this.txtGridCatCol.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtGridCatCol.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtGridCatCol.Properties.ReadOnly = true;
            this.txtGridCatCol.StyleController = this.layoutControl1;
            this.txtGridCatCol.Tag = "column value";
            this.txtGridCatCol.Click += new System.EventHandler(this.popupKBNumPad);



            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup16,
            this.layoutControlGroup10,
            this.layoutControlGroup13,
            this.layoutControlGroup7,
            this.layoutControlGroup11,
            this.layoutControlGroup3,
            this.layoutControlGroup2,
            this.layoutControlGroup6,
            this.layoutControlGroup4,
            this.layoutControlGroup18,
            this.layoutControlGroup9,
            this.layoutControlGroup5,
            this.layoutControlGroup23,
            this.layoutControlGroup19,
            this.layoutControlItem108,
            this.layoutControlItem109,
            this.layoutControlGroup12,
            this.layoutControlGroup29,
            this.layoutControlItem143,
            this.layoutControlGroup21,
            this.layoutControlGroup28,
            this.groupControlSortTurn,
            this.groupControlTurnByPoints,
            this.layoutControlGroup15,
            this.layoutControlGroup17,
            this.layoutControlGroup25,
            this.emptySpaceItem3,
            this.layoutControlGroup27,
            this.layoutControlGroup26,
            this.layoutControlGroup8,
            this.layoutControlGroup24,
            this.layoutControlItem111,
            this.layoutControlGroup14,
            this.layoutControlGroup20,
            this.layoutControlGroup30,
            this.emptySpaceItem1,
            this.layoutControlGroup31});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1587, 1085);
            this.layoutControlGroup1.TextVisible = false;
            
            
            this.layoutControlGroup16.AppearanceGroup.Font = (System.Drawing.Font)(resources.GetObject("layoutControlGroup16.AppearanceGroup.Font"));
            this.layoutControlGroup16.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup16.AppearanceItemCaption.Font = (System.Drawing.Font)(resources.GetObject("layoutControlGroup16.AppearanceItemCaption.Font"));
            this.layoutControlGroup16.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup16.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem45,
            this.layoutControlItem46,
            this.layoutControlItem144,
            this.emptySpaceItem4});
            this.layoutControlGroup16.Location = new System.Drawing.Point(766, 0);
            this.layoutControlGroup16.Name = "layoutControlGroup16";
            this.layoutControlGroup16.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup16.Size = new System.Drawing.Size(292, 131);
            resources.ApplyResources(this.layoutControlGroup16, "layoutControlGroup16");
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.AppearanceItemCaption.Font = (System.Drawing.Font)(resources.GetObject("layoutControlItem45.AppearanceItemCaption.Font"));
            this.layoutControlItem45.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem45.Control = this.txtPriceVirtual;
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 36);
            this.layoutControlItem45.MinSize = new System.Drawing.Size(169, 36);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(284, 49);
            this.layoutControlItem45.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem45, "layoutControlItem45");
            this.layoutControlItem45.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem45.TextSize = new System.Drawing.Size(70, 16);
            this.layoutControlItem45.TextToControlDistance = 5;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.AppearanceItemCaption.Font = (System.Drawing.Font)(resources.GetObject("layoutControlItem46.AppearanceItemCaption.Font"));
            this.layoutControlItem46.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem46.Control = this.txtProductTax;
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem46.MinSize = new System.Drawing.Size(129, 36);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(284, 36);
            this.layoutControlItem46.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem46, "layoutControlItem46");
            this.layoutControlItem46.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem46.TextSize = new System.Drawing.Size(70, 16);
            this.layoutControlItem46.TextToControlDistance = 5;
            // 
            // layoutControlItem144
            // 
            this.layoutControlItem144.Control = this.lblDeviceID;
            this.layoutControlItem144.Location = new System.Drawing.Point(0, 85);
            this.layoutControlItem144.Name = "layoutControlItem144";
            this.layoutControlItem144.Size = new System.Drawing.Size(51, 17);
            this.layoutControlItem144.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem144.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(51, 85);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(233, 17);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);

            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.AppearanceGroup.Font = (System.Drawing.Font)(resources.GetObject("layoutControlGroup10.AppearanceGroup.Font"));
            this.layoutControlGroup10.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup10.AppearanceItemCaption.Font = (System.Drawing.Font)(resources.GetObject("layoutControlGroup10.AppearanceItemCaption.Font"));
            this.layoutControlGroup10.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem23,
            this.layoutControlItem28,
            this.layoutControlItem6});
            this.layoutControlGroup10.Location = new System.Drawing.Point(1058, 0);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup10.Size = new System.Drawing.Size(356, 131);
            resources.ApplyResources(this.layoutControlGroup10, "layoutControlGroup10");
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.AppearanceItemCaption.Font = (System.Drawing.Font)(resources.GetObject("layoutControlItem23.AppearanceItemCaption.Font"));
            this.layoutControlItem23.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem23.Control = this.txtOwnerPassword;
            this.layoutControlItem23.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem23.MaxSize = new System.Drawing.Size(0, 36);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(134, 36);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(348, 36);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem23, "layoutControlItem23");
            this.layoutControlItem23.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(55, 16);
            this.layoutControlItem23.TextToControlDistance = 5;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.chkRequiredLogin;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem28.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(111, 30);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(348, 30);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Font = (System.Drawing.Font)(resources.GetObject("layoutControlItem6.AppearanceItemCaption.Font"));
            this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.Control = this.txtSystemName;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 36);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(0, 36);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(114, 36);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(348, 36);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(55, 16);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlGroup13

            this.layoutControlGroup13.AppearanceGroup.Font = (System.Drawing.Font)(resources.GetObject("layoutControlGroup13.AppearanceGroup.Font"));
            this.layoutControlGroup13.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup13.AppearanceItemCaption.Font = (System.Drawing.Font)(resources.GetObject("layoutControlGroup13.AppearanceItemCaption.Font"));
            this.layoutControlGroup13.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem29,
            this.layoutControlItem10,
            this.layoutControlItem40,
            this.layoutControlItem48,
            this.layoutControlItem53});
            this.layoutControlGroup13.Location = new System.Drawing.Point(209, 0);
            this.layoutControlGroup13.Name = "layoutControlGroup13";
            this.layoutControlGroup13.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup13.Size = new System.Drawing.Size(557, 131);
            resources.ApplyResources(this.layoutControlGroup13, "layoutControlGroup13");
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.AppearanceItemCaption.Font = (System.Drawing.Font)(resources.GetObject("layoutControlItem29.AppearanceItemCaption.Font"));
            this.layoutControlItem29.AppearanceItemCaption.ForeColor = (System.Drawing.Color)(resources.GetObject("layoutControlItem29.AppearanceItemCaption.ForeColor"));
            this.layoutControlItem29.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem29.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem29.Control = this.txtLisenceNumber;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(459, 34);
            resources.ApplyResources(this.layoutControlItem29, "layoutControlItem29");
            this.layoutControlItem29.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(100, 16);
            this.layoutControlItem29.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Font = (System.Drawing.Font)(resources.GetObject("layoutControlItem10.AppearanceItemCaption.Font"));
            this.layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem10.Control = this.timeZoneID;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(459, 34);
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(100, 16);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.sbtnChangeStore;
            this.layoutControlItem40.Location = new System.Drawing.Point(459, 0);
            this.layoutControlItem40.MaxSize = new System.Drawing.Size(90, 50);
            this.layoutControlItem40.MinSize = new System.Drawing.Size(90, 50);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(90, 50);
            this.layoutControlItem40.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.sbtnCheckLisence;
            this.layoutControlItem48.Location = new System.Drawing.Point(459, 50);
            this.layoutControlItem48.MaxSize = new System.Drawing.Size(90, 50);
            this.layoutControlItem48.MinSize = new System.Drawing.Size(90, 50);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(90, 52);
            this.layoutControlItem48.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextVisible = false;
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.AppearanceItemCaption.Font = (System.Drawing.Font)(resources.GetObject("layoutControlItem53.AppearanceItemCaption.Font"));
            this.layoutControlItem53.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem53.Control = this.timeLogOut;
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(459, 34);
            resources.ApplyResources(this.layoutControlItem53, "layoutControlItem53");
            this.layoutControlItem53.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem53.TextSize = new System.Drawing.Size(100, 16);
            this.layoutControlItem53.TextToControlDistance = 5;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.AppearanceGroup.Font = (System.Drawing.Font)(resources.GetObject("layoutControlGroup7.AppearanceGroup.Font"));
            this.layoutControlGroup7.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup7.AppearanceItemCaption.Font = (System.Drawing.Font)(resources.GetObject("layoutControlGroup7.AppearanceItemCaption.Font"));
            this.layoutControlGroup7.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.layoutControlItem16,
            this.layoutControlItem15,
            this.layoutControlItem65,
            this.layoutControlItem7,
            this.layoutControlItem3});
            this.layoutControlGroup7.Location = new System.Drawing.Point(209, 131);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup7.Size = new System.Drawing.Size(270, 261);
            resources.ApplyResources(this.layoutControlGroup7, "layoutControlGroup7");
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.lblConnectionString;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 140);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(264, 94);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.sbtnRestore;
            this.layoutControlItem16.Location = new System.Drawing.Point(130, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(134, 58);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.sbtnBackup;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(130, 58);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.sbtnOpen;
            this.layoutControlItem65.Location = new System.Drawing.Point(130, 58);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(134, 58);
            this.layoutControlItem65.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem65.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.sbtnSetupDatabase;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(130, 58);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.chkBak;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 116);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(264, 24);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(264, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(264, 24);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            //layout printer and cash drawer
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.AppearanceGroup.Font = (System.Drawing.Font)(resources.GetObject("layoutControlGroup11.AppearanceGroup.Font"));
            this.layoutControlGroup11.AppearanceGroup.ForeColor = (System.Drawing.Color)(resources.GetObject("layoutControlGroup11.AppearanceGroup.ForeColor"));
            this.layoutControlGroup11.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup11.AppearanceGroup.Options.UseForeColor = true;
            this.layoutControlGroup11.AppearanceItemCaption.Font = (System.Drawing.Font)(resources.GetObject("layoutControlGroup11.AppearanceItemCaption.Font"));
            this.layoutControlGroup11.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlItem8,
            this.layoutControlItem55,
            this.layoutControlItem59,
            this.layoutControlItem60,
            this.layoutControlItem62,
            this.layoutControlItem9});
            this.layoutControlGroup11.Location = new System.Drawing.Point(479, 231);
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup11.Size = new System.Drawing.Size(393, 161);
            resources.ApplyResources(this.layoutControlGroup11, "layoutControlGroup11");
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.AppearanceItemCaption.Font = (System.Drawing.Font)(resources.GetObject("layoutControlItem24.AppearanceItemCaption.Font"));
            this.layoutControlItem24.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem24.BestFitWeight = 80;
            this.layoutControlItem24.Control = this.txtPrinterReceipt;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(109, 34);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(269, 34);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem24, "layoutControlItem24");
            this.layoutControlItem24.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem24.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(50, 0);
            this.layoutControlItem24.TextToControlDistance = 5;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.AppearanceItemCaption.Font = (System.Drawing.Font)(resources.GetObject("layoutControlItem25.AppearanceItemCaption.Font"));
            this.layoutControlItem25.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem25.Control = this.txtPrinterReport;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(269, 34);
            resources.ApplyResources(this.layoutControlItem25, "layoutControlItem25");
            this.layoutControlItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem25.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(50, 0);
            this.layoutControlItem25.TextToControlDistance = 5;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.sbtnSetPrintReceipt;
            this.layoutControlItem26.Location = new System.Drawing.Point(269, 0);
            this.layoutControlItem26.MaxSize = new System.Drawing.Size(39, 0);
            this.layoutControlItem26.MinSize = new System.Drawing.Size(39, 1);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(39, 34);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.sbtnSetPrintReport;
            this.layoutControlItem27.Location = new System.Drawing.Point(269, 34);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(39, 34);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.Font = (System.Drawing.Font)(resources.GetObject("layoutControlItem8.AppearanceItemCaption.Font"));
            this.layoutControlItem8.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem8.Control = this.txtCasdDrawerDevice;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(269, 34);
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(50, 0);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.sbtnDrawerEnable;
            this.layoutControlItem55.Location = new System.Drawing.Point(269, 68);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(59, 34);
            this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem55.TextVisible = false;
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.chkRecriptDisable;
            this.layoutControlItem59.Location = new System.Drawing.Point(308, 0);
            this.layoutControlItem59.MaxSize = new System.Drawing.Size(79, 0);
            this.layoutControlItem59.MinSize = new System.Drawing.Size(79, 24);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(79, 34);
            this.layoutControlItem59.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem59.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem59.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem59.TextVisible = false;
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.chkReportDisable;
            this.layoutControlItem60.Location = new System.Drawing.Point(308, 34);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(79, 34);
            this.layoutControlItem60.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem60.TextVisible = false;
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.cboCodeControlsCash;
            this.layoutControlItem62.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(387, 32);
            this.layoutControlItem62.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem62.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.sbtnTestOpenDrawer;
            this.layoutControlItem9.Location = new System.Drawing.Point(328, 68);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(59, 34);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            //end layout printer
            //radio group leftsite
            //
            this.layoutControlGroup3.AppearanceGroup.Font = (System.Drawing.Font)(resources.GetObject("layoutControlGroup3.AppearanceGroup.Font"));
            this.layoutControlGroup3.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem71,
            this.layoutControlItem75,
            this.layoutControlItem121,
            this.layoutControlItem128,
            this.layoutControlItem129,
            this.layoutControlItem130});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup3.Size = new System.Drawing.Size(209, 353);
            resources.ApplyResources(this.layoutControlGroup3, "layoutControlGroup3");
            // 
            // layoutControlItem71
            // 
            this.layoutControlItem71.Control = this.radMain1;
            this.layoutControlItem71.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem71.MaxSize = new System.Drawing.Size(0, 60);
            this.layoutControlItem71.MinSize = new System.Drawing.Size(1, 60);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Size = new System.Drawing.Size(201, 60);
            this.layoutControlItem71.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem71.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem71.TextVisible = false;
            // 
            // layoutControlItem75
            // 
            this.layoutControlItem75.Control = this.chkMainOnlyClockIn;
            this.layoutControlItem75.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem75.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem75.MinSize = new System.Drawing.Size(201, 24);
            this.layoutControlItem75.Name = "layoutControlItem75";
            this.layoutControlItem75.Size = new System.Drawing.Size(201, 24);
            this.layoutControlItem75.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem75.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem75.TextVisible = false;
            // 
            // layoutControlItem121
            // 
            this.layoutControlItem121.Control = this.radMain2;
            this.layoutControlItem121.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem121.MaxSize = new System.Drawing.Size(0, 60);
            this.layoutControlItem121.MinSize = new System.Drawing.Size(1, 60);
            this.layoutControlItem121.Name = "layoutControlItem121";
            this.layoutControlItem121.Size = new System.Drawing.Size(201, 60);
            this.layoutControlItem121.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem121.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem121.TextVisible = false;
            // 
            // layoutControlItem128
            // 
            this.layoutControlItem128.Control = this.radMain3;
            this.layoutControlItem128.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem128.MaxSize = new System.Drawing.Size(0, 60);
            this.layoutControlItem128.MinSize = new System.Drawing.Size(1, 60);
            this.layoutControlItem128.Name = "layoutControlItem128";
            this.layoutControlItem128.Size = new System.Drawing.Size(201, 60);
            this.layoutControlItem128.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem128.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem128.TextVisible = false;
            // 
            // layoutControlItem129
            // 
            this.layoutControlItem129.Control = this.radMain4;
            this.layoutControlItem129.Location = new System.Drawing.Point(0, 204);
            this.layoutControlItem129.MaxSize = new System.Drawing.Size(0, 60);
            this.layoutControlItem129.MinSize = new System.Drawing.Size(1, 60);
            this.layoutControlItem129.Name = "layoutControlItem129";
            this.layoutControlItem129.Size = new System.Drawing.Size(201, 60);
            this.layoutControlItem129.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem129.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem129.TextVisible = false;
            // 
            // layoutControlItem130
            // 
            this.layoutControlItem130.Control = this.radMain5;
            this.layoutControlItem130.Location = new System.Drawing.Point(0, 264);
            this.layoutControlItem130.MaxSize = new System.Drawing.Size(0, 60);
            this.layoutControlItem130.MinSize = new System.Drawing.Size(1, 60);
            this.layoutControlItem130.Name = "layoutControlItem130";
            this.layoutControlItem130.Size = new System.Drawing.Size(201, 60);
            this.layoutControlItem130.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem130.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem130.TextVisible = false;
            //end layout radio group leftsite
            //layout receipt option
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceGroup.Font = (System.Drawing.Font)(resources.GetObject("layoutControlGroup2.AppearanceGroup.Font"));
            this.layoutControlGroup2.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem31,
            this.layoutControlItem5});
            this.layoutControlGroup2.Location = new System.Drawing.Point(479, 131);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(393, 100);
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.chkCreditLast4CC;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(387, 24);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.chkCheckNumber;
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(387, 24);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.chkDuplicate;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(387, 25);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            //end layout receipt option
            //layout presend check group
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.AppearanceGroup.Font = (System.Drawing.Font)(resources.GetObject("layoutControlGroup6.AppearanceGroup.Font"));
            this.layoutControlGroup6.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem68,
            this.layoutControlItem67});
            this.layoutControlGroup6.Location = new System.Drawing.Point(872, 131);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup6.Size = new System.Drawing.Size(387, 261);
            resources.ApplyResources(this.layoutControlGroup6, "layoutControlGroup6");
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.groupControl1;
            this.layoutControlItem68.Location = new System.Drawing.Point(196, 0);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(185, 234);
            this.layoutControlItem68.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem68.TextVisible = false;
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.Control = this.groupControl2;
            this.layoutControlItem67.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Size = new System.Drawing.Size(196, 234);
            this.layoutControlItem67.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem67.TextVisible = false;
            //end layout presend check group
            //layout tech reprot options
            this.layoutControlGroup4.AppearanceGroup.Font = (System.Drawing.Font)(resources.GetObject("layoutControlGroup4.AppearanceGroup.Font"));
            this.layoutControlGroup4.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup4.AppearanceItemCaption.Font = (System.Drawing.Font)(resources.GetObject("layoutControlGroup4.AppearanceItemCaption.Font"));
            this.layoutControlGroup4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup4.Location = new System.Drawing.Point(1259, 131);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(155, 87);
            resources.ApplyResources(this.layoutControlGroup4, "layoutControlGroup4");
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = (System.Drawing.Font)(resources.GetObject("layoutControlItem1.AppearanceItemCaption.Font"));
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = this.txtTechRow;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(149, 30);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(149, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(149, 30);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(55, 16);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = (System.Drawing.Font)(resources.GetObject("layoutControlItem2.AppearanceItemCaption.Font"));
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.Control = this.txtTechCol;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(149, 30);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(149, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(149, 30);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(55, 16);
            this.layoutControlItem2.TextToControlDistance = 5;
            //end layout tech option
            //
            // layoutControlGroup18
            // 
            this.layoutControlGroup18.AppearanceGroup.Font = (System.Drawing.Font)(resources.GetObject("layoutControlGroup18.AppearanceGroup.Font"));
            this.layoutControlGroup18.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup18.AppearanceItemCaption.Font = (System.Drawing.Font)(resources.GetObject("layoutControlGroup18.AppearanceItemCaption.Font"));
            this.layoutControlGroup18.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup18.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem64,
            this.layoutControlItem63});
            this.layoutControlGroup18.Location = new System.Drawing.Point(1259, 218);
            this.layoutControlGroup18.Name = "layoutControlGroup18";
            this.layoutControlGroup18.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup18.Size = new System.Drawing.Size(155, 87);
            resources.ApplyResources(this.layoutControlGroup18, "layoutControlGroup18");
            this.layoutControlItem64.AppearanceItemCaption.Font = (System.Drawing.Font)(resources.GetObject("layoutControlItem64.AppearanceItemCaption.Font"));
            this.layoutControlItem64.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem64.Control = this.txtGridCatCol;
            resources.ApplyResources(this.layoutControlItem64, "layoutControlItem64");
            this.layoutControlItem64.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem64.MaxSize = new System.Drawing.Size(149, 30);
            this.layoutControlItem64.MinSize = new System.Drawing.Size(149, 30);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(149, 30);
            this.layoutControlItem64.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem64.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem64.TextSize = new System.Drawing.Size(55, 16);
            this.layoutControlItem64.TextToControlDistance = 5;
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.AppearanceItemCaption.Font = (System.Drawing.Font)(resources.GetObject("layoutControlItem63.AppearanceItemCaption.Font"));
            this.layoutControlItem63.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem63.Control = this.txtGridCatRow;
            resources.ApplyResources(this.layoutControlItem63, "layoutControlItem63");
            this.layoutControlItem63.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem63.MaxSize = new System.Drawing.Size(149, 30);
            this.layoutControlItem63.MinSize = new System.Drawing.Size(149, 30);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(149, 30);
            this.layoutControlItem63.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem63.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;

        }
    }
}
