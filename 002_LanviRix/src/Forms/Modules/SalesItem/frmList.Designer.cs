using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors.ViewInfo;

namespace LanviRix.Forms.Modules.SalesItem
{
    public partial class frmList : LanviRix.Forms.Base.frmBaseSmall
    {
        /// <summary>
        /// Captions, sizes and many colours come from the form's resources. The tax field and the
        /// product, no-charge and tanning radios are laid out but hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmList));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.sbtnGridDisplayOnline = new DevExpress.XtraEditors.SimpleButton();
            this.lblDisplayPrice = new DevExpress.XtraEditors.LabelControl();
            this.lblUnDisplayPrice = new DevExpress.XtraEditors.LabelControl();
            this.lblUnDisplayAll = new DevExpress.XtraEditors.LabelControl();
            this.lblDisplayAll = new DevExpress.XtraEditors.LabelControl();
            this.sbtnUnDisplayPriceAll = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnUnDisplayAll = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDisplayPriceAll = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDisplayAll = new DevExpress.XtraEditors.SimpleButton();
            this.chkDisplayOnline = new System.Windows.Forms.CheckBox();
            this.chkDisplayPrice = new System.Windows.Forms.CheckBox();
            this.sbtnRemovePhoto = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnChangePhoto = new DevExpress.XtraEditors.SimpleButton();
            this.ptAvatar = new System.Windows.Forms.PictureBox();
            this.chkMove = new DevExpress.XtraEditors.CheckEdit();
            this.chkCopyBG = new DevExpress.XtraEditors.CheckEdit();
            this.sbtnBoxCategory = new DevExpress.XtraEditors.SimpleButton();
            this.cboWorkTime = new DevExpress.XtraEditors.TimeSpanEdit();
            this.tableLayoutCategory = new System.Windows.Forms.TableLayoutPanel();
            this.sbtnBox = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.sbtnRemoveSaleItem = new DevExpress.XtraEditors.SimpleButton();
            this.numTax = new DevExpress.XtraEditors.TextEdit();
            this.colorFore = new DevExpress.XtraEditors.ColorPickEdit();
            this.colorBackground = new DevExpress.XtraEditors.ColorPickEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnEveryDaySenior = new DevExpress.XtraEditors.SimpleButton();
            this.chkSeniorSun = new System.Windows.Forms.CheckBox();
            this.chkSeniorSat = new System.Windows.Forms.CheckBox();
            this.chkSeniorFri = new System.Windows.Forms.CheckBox();
            this.chkSeniorThur = new System.Windows.Forms.CheckBox();
            this.chkSeniorTues = new System.Windows.Forms.CheckBox();
            this.chkSeniorWeb = new System.Windows.Forms.CheckBox();
            this.chkSeniorMon = new System.Windows.Forms.CheckBox();
            this.btnEveryDayStudent = new DevExpress.XtraEditors.SimpleButton();
            this.chkStudentSat = new System.Windows.Forms.CheckBox();
            this.chkStudentSun = new System.Windows.Forms.CheckBox();
            this.chkStudentFri = new System.Windows.Forms.CheckBox();
            this.chkStudentThur = new System.Windows.Forms.CheckBox();
            this.chkStudentTues = new System.Windows.Forms.CheckBox();
            this.chkStudentWeb = new System.Windows.Forms.CheckBox();
            this.chkStudentMon = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.numDiscountSenior = new DevExpress.XtraEditors.TextEdit();
            this.numDiscountStudent = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.btnEveryDay = new DevExpress.XtraEditors.SimpleButton();
            this.chkDiscountPresetSun = new System.Windows.Forms.CheckBox();
            this.chkDiscountPresetSat = new System.Windows.Forms.CheckBox();
            this.chkDiscountPresetFri = new System.Windows.Forms.CheckBox();
            this.chkDiscountPresetThur = new System.Windows.Forms.CheckBox();
            this.chkDiscountPresetWeb = new System.Windows.Forms.CheckBox();
            this.chkDiscountPresetTues = new System.Windows.Forms.CheckBox();
            this.chkDiscountPresetMon = new System.Windows.Forms.CheckBox();
            this.dePresetTodate = new DevExpress.XtraEditors.DateEdit();
            this.numDiscountPreset = new DevExpress.XtraEditors.TextEdit();
            this.radTanning = new System.Windows.Forms.RadioButton();
            this.radNoCharge = new System.Windows.Forms.RadioButton();
            this.radProduct = new System.Windows.Forms.RadioButton();
            this.radService = new System.Windows.Forms.RadioButton();
            this.numPricePC = new DevExpress.XtraEditors.TextEdit();
            this.numPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtItemName = new DevExpress.XtraEditors.TextEdit();
            this.txtCategory = new DevExpress.XtraEditors.TextEdit();
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnRemoveCategory = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnPrev = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnCatNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnCatPrev = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnExport = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnImport = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTable = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutService = new System.Windows.Forms.TableLayoutPanel();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTax = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemImport = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExport = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem65 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDisplayOnline = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDisplayPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciDisplayOnlineAll = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciUnDisplayOnlineAll = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDisplayPriceAll = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciUnDisplayPriceAll = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem67 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem70 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem69 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem71 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptAvatar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMove.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCopyBG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWorkTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorFore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorBackground.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDiscountSenior.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDiscountStudent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePresetTodate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePresetTodate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDiscountPreset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPricePC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDisplayOnline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDisplayPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDisplayOnlineAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUnDisplayOnlineAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDisplayPriceAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUnDisplayPriceAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.sbtnGridDisplayOnline);
            this.layoutControl1.Controls.Add(this.lblDisplayPrice);
            this.layoutControl1.Controls.Add(this.lblUnDisplayPrice);
            this.layoutControl1.Controls.Add(this.lblUnDisplayAll);
            this.layoutControl1.Controls.Add(this.lblDisplayAll);
            this.layoutControl1.Controls.Add(this.sbtnUnDisplayPriceAll);
            this.layoutControl1.Controls.Add(this.sbtnUnDisplayAll);
            this.layoutControl1.Controls.Add(this.sbtnDisplayPriceAll);
            this.layoutControl1.Controls.Add(this.sbtnDisplayAll);
            this.layoutControl1.Controls.Add(this.chkDisplayOnline);
            this.layoutControl1.Controls.Add(this.chkDisplayPrice);
            this.layoutControl1.Controls.Add(this.sbtnRemovePhoto);
            this.layoutControl1.Controls.Add(this.sbtnChangePhoto);
            this.layoutControl1.Controls.Add(this.ptAvatar);
            this.layoutControl1.Controls.Add(this.chkMove);
            this.layoutControl1.Controls.Add(this.chkCopyBG);
            this.layoutControl1.Controls.Add(this.sbtnBoxCategory);
            this.layoutControl1.Controls.Add(this.cboWorkTime);
            this.layoutControl1.Controls.Add(this.tableLayoutCategory);
            this.layoutControl1.Controls.Add(this.sbtnBox);
            this.layoutControl1.Controls.Add(this.label1);
            this.layoutControl1.Controls.Add(this.label11);
            this.layoutControl1.Controls.Add(this.sbtnRemoveSaleItem);
            this.layoutControl1.Controls.Add(this.numTax);
            this.layoutControl1.Controls.Add(this.colorFore);
            this.layoutControl1.Controls.Add(this.colorBackground);
            this.layoutControl1.Controls.Add(this.label10);
            this.layoutControl1.Controls.Add(this.label9);
            this.layoutControl1.Controls.Add(this.btnEveryDaySenior);
            this.layoutControl1.Controls.Add(this.chkSeniorSun);
            this.layoutControl1.Controls.Add(this.chkSeniorSat);
            this.layoutControl1.Controls.Add(this.chkSeniorFri);
            this.layoutControl1.Controls.Add(this.chkSeniorThur);
            this.layoutControl1.Controls.Add(this.chkSeniorTues);
            this.layoutControl1.Controls.Add(this.chkSeniorWeb);
            this.layoutControl1.Controls.Add(this.chkSeniorMon);
            this.layoutControl1.Controls.Add(this.btnEveryDayStudent);
            this.layoutControl1.Controls.Add(this.chkStudentSat);
            this.layoutControl1.Controls.Add(this.chkStudentSun);
            this.layoutControl1.Controls.Add(this.chkStudentFri);
            this.layoutControl1.Controls.Add(this.chkStudentThur);
            this.layoutControl1.Controls.Add(this.chkStudentTues);
            this.layoutControl1.Controls.Add(this.chkStudentWeb);
            this.layoutControl1.Controls.Add(this.chkStudentMon);
            this.layoutControl1.Controls.Add(this.label8);
            this.layoutControl1.Controls.Add(this.label7);
            this.layoutControl1.Controls.Add(this.numDiscountSenior);
            this.layoutControl1.Controls.Add(this.numDiscountStudent);
            this.layoutControl1.Controls.Add(this.label6);
            this.layoutControl1.Controls.Add(this.btnEveryDay);
            this.layoutControl1.Controls.Add(this.chkDiscountPresetSun);
            this.layoutControl1.Controls.Add(this.chkDiscountPresetSat);
            this.layoutControl1.Controls.Add(this.chkDiscountPresetFri);
            this.layoutControl1.Controls.Add(this.chkDiscountPresetThur);
            this.layoutControl1.Controls.Add(this.chkDiscountPresetWeb);
            this.layoutControl1.Controls.Add(this.chkDiscountPresetTues);
            this.layoutControl1.Controls.Add(this.chkDiscountPresetMon);
            this.layoutControl1.Controls.Add(this.dePresetTodate);
            this.layoutControl1.Controls.Add(this.numDiscountPreset);
            this.layoutControl1.Controls.Add(this.radTanning);
            this.layoutControl1.Controls.Add(this.radNoCharge);
            this.layoutControl1.Controls.Add(this.radProduct);
            this.layoutControl1.Controls.Add(this.radService);
            this.layoutControl1.Controls.Add(this.numPricePC);
            this.layoutControl1.Controls.Add(this.numPrice);
            this.layoutControl1.Controls.Add(this.txtItemName);
            this.layoutControl1.Controls.Add(this.txtCategory);
            this.layoutControl1.Controls.Add(this.sbtnClose);
            this.layoutControl1.Controls.Add(this.sbtnSave);
            this.layoutControl1.Controls.Add(this.sbtnRemoveCategory);
            this.layoutControl1.Controls.Add(this.sbtnNext);
            this.layoutControl1.Controls.Add(this.sbtnPrev);
            this.layoutControl1.Controls.Add(this.sbtnCatNext);
            this.layoutControl1.Controls.Add(this.sbtnCatPrev);
            this.layoutControl1.Controls.Add(this.sbtnExport);
            this.layoutControl1.Controls.Add(this.sbtnImport);
            this.layoutControl1.Controls.Add(this.sbtnTable);
            this.layoutControl1.Controls.Add(this.tableLayoutService);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(62, 174, 489, 350);
            this.layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // sbtnGridDisplayOnline
            // 
            this.sbtnGridDisplayOnline.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnGridDisplayOnline.Appearance.BackColor")));
            this.sbtnGridDisplayOnline.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnGridDisplayOnline.Appearance.BackColor2")));
            this.sbtnGridDisplayOnline.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnGridDisplayOnline.Appearance.Font")));
            this.sbtnGridDisplayOnline.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnGridDisplayOnline.Appearance.ForeColor")));
            this.sbtnGridDisplayOnline.Appearance.Options.UseBackColor = true;
            this.sbtnGridDisplayOnline.Appearance.Options.UseFont = true;
            this.sbtnGridDisplayOnline.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnGridDisplayOnline, "sbtnGridDisplayOnline");
            this.sbtnGridDisplayOnline.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnGridDisplayOnline.Name = "sbtnGridDisplayOnline";
            this.sbtnGridDisplayOnline.StyleController = this.layoutControl1;
            this.sbtnGridDisplayOnline.Click += new System.EventHandler(this.sbtnGridDisplayOnline_Click);
            // 
            // lblDisplayPrice
            // 
            this.lblDisplayPrice.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDisplayPrice.Appearance.Font")));
            this.lblDisplayPrice.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDisplayPrice.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.lblDisplayPrice, "lblDisplayPrice");
            this.lblDisplayPrice.Name = "lblDisplayPrice";
            this.lblDisplayPrice.StyleController = this.layoutControl1;
            // 
            // lblUnDisplayPrice
            // 
            this.lblUnDisplayPrice.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblUnDisplayPrice.Appearance.Font")));
            this.lblUnDisplayPrice.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblUnDisplayPrice.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.lblUnDisplayPrice, "lblUnDisplayPrice");
            this.lblUnDisplayPrice.Name = "lblUnDisplayPrice";
            this.lblUnDisplayPrice.StyleController = this.layoutControl1;
            // 
            // lblUnDisplayAll
            // 
            this.lblUnDisplayAll.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblUnDisplayAll.Appearance.Font")));
            this.lblUnDisplayAll.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblUnDisplayAll.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.lblUnDisplayAll, "lblUnDisplayAll");
            this.lblUnDisplayAll.Name = "lblUnDisplayAll";
            this.lblUnDisplayAll.StyleController = this.layoutControl1;
            // 
            // lblDisplayAll
            // 
            this.lblDisplayAll.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDisplayAll.Appearance.Font")));
            this.lblDisplayAll.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDisplayAll.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.lblDisplayAll, "lblDisplayAll");
            this.lblDisplayAll.Name = "lblDisplayAll";
            this.lblDisplayAll.StyleController = this.layoutControl1;
            // 
            // sbtnUnDisplayPriceAll
            // 
            this.sbtnUnDisplayPriceAll.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnUnDisplayPriceAll.Appearance.Font")));
            this.sbtnUnDisplayPriceAll.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnUnDisplayPriceAll, "sbtnUnDisplayPriceAll");
            this.sbtnUnDisplayPriceAll.Name = "sbtnUnDisplayPriceAll";
            this.sbtnUnDisplayPriceAll.StyleController = this.layoutControl1;
            this.sbtnUnDisplayPriceAll.Click += new System.EventHandler(this.sbtnUnDisplayPriceAll_Click);
            // 
            // sbtnUnDisplayAll
            // 
            this.sbtnUnDisplayAll.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnUnDisplayAll.Appearance.Font")));
            this.sbtnUnDisplayAll.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnUnDisplayAll, "sbtnUnDisplayAll");
            this.sbtnUnDisplayAll.Name = "sbtnUnDisplayAll";
            this.sbtnUnDisplayAll.StyleController = this.layoutControl1;
            this.sbtnUnDisplayAll.Click += new System.EventHandler(this.sbtnUnDisplayAll_Click);
            // 
            // sbtnDisplayPriceAll
            // 
            this.sbtnDisplayPriceAll.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnDisplayPriceAll.Appearance.Font")));
            this.sbtnDisplayPriceAll.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnDisplayPriceAll, "sbtnDisplayPriceAll");
            this.sbtnDisplayPriceAll.Name = "sbtnDisplayPriceAll";
            this.sbtnDisplayPriceAll.StyleController = this.layoutControl1;
            this.sbtnDisplayPriceAll.Click += new System.EventHandler(this.sbtnDisplayPriceAll_Click);
            // 
            // sbtnDisplayAll
            // 
            this.sbtnDisplayAll.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnDisplayAll.Appearance.Font")));
            this.sbtnDisplayAll.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnDisplayAll, "sbtnDisplayAll");
            this.sbtnDisplayAll.Name = "sbtnDisplayAll";
            this.sbtnDisplayAll.StyleController = this.layoutControl1;
            this.sbtnDisplayAll.Click += new System.EventHandler(this.sbtnDisplayAll_Click);
            // 
            // chkDisplayOnline
            // 
            resources.ApplyResources(this.chkDisplayOnline, "chkDisplayOnline");
            this.chkDisplayOnline.Name = "chkDisplayOnline";
            this.chkDisplayOnline.UseVisualStyleBackColor = true;
            this.chkDisplayOnline.CheckedChanged += new System.EventHandler(this.chkDisplayOnline_CheckedChanged);
            // 
            // chkDisplayPrice
            // 
            resources.ApplyResources(this.chkDisplayPrice, "chkDisplayPrice");
            this.chkDisplayPrice.Name = "chkDisplayPrice";
            this.chkDisplayPrice.UseVisualStyleBackColor = true;
            // 
            // sbtnRemovePhoto
            // 
            this.sbtnRemovePhoto.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnRemovePhoto.Appearance.Font")));
            this.sbtnRemovePhoto.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnRemovePhoto.Appearance.ForeColor")));
            this.sbtnRemovePhoto.Appearance.Options.UseFont = true;
            this.sbtnRemovePhoto.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnRemovePhoto, "sbtnRemovePhoto");
            this.sbtnRemovePhoto.Name = "sbtnRemovePhoto";
            this.sbtnRemovePhoto.StyleController = this.layoutControl1;
            this.sbtnRemovePhoto.Click += new System.EventHandler(this.sbtnRemovePhoto_Click);
            // 
            // sbtnChangePhoto
            // 
            this.sbtnChangePhoto.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnChangePhoto.Appearance.Font")));
            this.sbtnChangePhoto.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnChangePhoto, "sbtnChangePhoto");
            this.sbtnChangePhoto.Name = "sbtnChangePhoto";
            this.sbtnChangePhoto.StyleController = this.layoutControl1;
            this.sbtnChangePhoto.Click += new System.EventHandler(this.sbtnChangePhoto_Click);
            // 
            // ptAvatar
            // 
            this.ptAvatar.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.ptAvatar, "ptAvatar");
            this.ptAvatar.Name = "ptAvatar";
            this.ptAvatar.TabStop = false;
            this.ptAvatar.Click += new System.EventHandler(this.ptAvatar_Click);
            // 
            // chkMove
            // 
            resources.ApplyResources(this.chkMove, "chkMove");
            this.chkMove.Name = "chkMove";
            this.chkMove.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkMove.Properties.Appearance.Font")));
            this.chkMove.Properties.Appearance.Options.UseFont = true;
            this.chkMove.Properties.AutoHeight = ((bool)(resources.GetObject("chkMove.Properties.AutoHeight")));
            this.chkMove.Properties.Caption = resources.GetString("chkMove.Properties.Caption");
            this.chkMove.StyleController = this.layoutControl1;
            this.chkMove.CheckedChanged += new System.EventHandler(this.chkMove_CheckedChanged);
            // 
            // chkCopyBG
            // 
            resources.ApplyResources(this.chkCopyBG, "chkCopyBG");
            this.chkCopyBG.Name = "chkCopyBG";
            this.chkCopyBG.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkCopyBG.Properties.Appearance.Font")));
            this.chkCopyBG.Properties.Appearance.Options.UseFont = true;
            this.chkCopyBG.Properties.AutoHeight = ((bool)(resources.GetObject("chkCopyBG.Properties.AutoHeight")));
            this.chkCopyBG.Properties.Caption = resources.GetString("chkCopyBG.Properties.Caption");
            this.chkCopyBG.StyleController = this.layoutControl1;
            // 
            // sbtnBoxCategory
            // 
            this.sbtnBoxCategory.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnBoxCategory.Appearance.BackColor")));
            this.sbtnBoxCategory.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnBoxCategory.Appearance.BackColor2")));
            this.sbtnBoxCategory.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnBoxCategory.Appearance.Font")));
            this.sbtnBoxCategory.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnBoxCategory.Appearance.ForeColor")));
            this.sbtnBoxCategory.Appearance.Options.UseBackColor = true;
            this.sbtnBoxCategory.Appearance.Options.UseFont = true;
            this.sbtnBoxCategory.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnBoxCategory, "sbtnBoxCategory");
            this.sbtnBoxCategory.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnBoxCategory.Name = "sbtnBoxCategory";
            this.sbtnBoxCategory.StyleController = this.layoutControl1;
            this.sbtnBoxCategory.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // cboWorkTime
            // 
            resources.ApplyResources(this.cboWorkTime, "cboWorkTime");
            this.cboWorkTime.Name = "cboWorkTime";
            this.cboWorkTime.Properties.AllowEditDays = false;
            this.cboWorkTime.Properties.AllowEditSeconds = false;
            this.cboWorkTime.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cboWorkTime.Properties.Appearance.Font")));
            this.cboWorkTime.Properties.Appearance.Options.UseFont = true;
            resources.ApplyResources(serializableAppearanceObject1, "serializableAppearanceObject1");
            serializableAppearanceObject1.Options.UseBackColor = true;
            resources.ApplyResources(serializableAppearanceObject2, "serializableAppearanceObject2");
            serializableAppearanceObject2.Options.UseBackColor = true;
            resources.ApplyResources(serializableAppearanceObject3, "serializableAppearanceObject3");
            serializableAppearanceObject3.Options.UseBackColor = true;
            resources.ApplyResources(serializableAppearanceObject4, "serializableAppearanceObject4");
            serializableAppearanceObject4.Options.UseBackColor = true;
            this.cboWorkTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cboWorkTime.Properties.Buttons"))), resources.GetString("cboWorkTime.Properties.Buttons1"), ((int)(resources.GetObject("cboWorkTime.Properties.Buttons2"))), ((bool)(resources.GetObject("cboWorkTime.Properties.Buttons3"))), ((bool)(resources.GetObject("cboWorkTime.Properties.Buttons4"))), ((bool)(resources.GetObject("cboWorkTime.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("cboWorkTime.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("cboWorkTime.Properties.Buttons7"))), resources.GetString("cboWorkTime.Properties.Buttons8"), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("cboWorkTime.Properties.Buttons9"), resources.GetObject("cboWorkTime.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("cboWorkTime.Properties.Buttons11"))), ((bool)(resources.GetObject("cboWorkTime.Properties.Buttons12"))))});
            this.cboWorkTime.Properties.DisplayFormat.FormatString = "HH:mm";
            this.cboWorkTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cboWorkTime.Properties.Mask.EditMask = resources.GetString("cboWorkTime.Properties.Mask.EditMask");
            this.cboWorkTime.Properties.MaxDays = 1;
            this.cboWorkTime.Properties.SuppressMouseEventOnOuterMouseClick = true;
            this.cboWorkTime.Properties.TouchUIMaxValue = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.cboWorkTime.Properties.TouchUIMinuteIncrement = 5;
            this.cboWorkTime.Properties.TouchUIMinValue = new System.DateTime(((long)(0)));
            this.cboWorkTime.Properties.TouchUISecondIncrement = 60;
            this.cboWorkTime.StyleController = this.layoutControl1;
            // 
            // tableLayoutCategory
            // 
            this.tableLayoutCategory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            resources.ApplyResources(this.tableLayoutCategory, "tableLayoutCategory");
            this.tableLayoutCategory.Name = "tableLayoutCategory";
            this.tableLayoutCategory.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tableLayoutCategory_MouseClick);
            // 
            // sbtnBox
            // 
            this.sbtnBox.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnBox.Appearance.BackColor")));
            this.sbtnBox.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnBox.Appearance.BackColor2")));
            this.sbtnBox.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnBox.Appearance.Font")));
            this.sbtnBox.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnBox.Appearance.ForeColor")));
            this.sbtnBox.Appearance.Options.UseBackColor = true;
            this.sbtnBox.Appearance.Options.UseFont = true;
            this.sbtnBox.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnBox, "sbtnBox");
            this.sbtnBox.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnBox.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.sbtnBox.Name = "sbtnBox";
            this.sbtnBox.StyleController = this.layoutControl1;
            this.sbtnBox.Click += new System.EventHandler(this.sbtnBox_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // sbtnRemoveSaleItem
            // 
            this.sbtnRemoveSaleItem.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnRemoveSaleItem.Appearance.BackColor")));
            this.sbtnRemoveSaleItem.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnRemoveSaleItem.Appearance.BackColor2")));
            this.sbtnRemoveSaleItem.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnRemoveSaleItem.Appearance.Font")));
            this.sbtnRemoveSaleItem.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnRemoveSaleItem.Appearance.ForeColor")));
            this.sbtnRemoveSaleItem.Appearance.Options.UseBackColor = true;
            this.sbtnRemoveSaleItem.Appearance.Options.UseFont = true;
            this.sbtnRemoveSaleItem.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnRemoveSaleItem, "sbtnRemoveSaleItem");
            this.sbtnRemoveSaleItem.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnRemoveSaleItem.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.sbtnRemoveSaleItem.Name = "sbtnRemoveSaleItem";
            this.sbtnRemoveSaleItem.StyleController = this.layoutControl1;
            this.sbtnRemoveSaleItem.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // numTax
            // 
            resources.ApplyResources(this.numTax, "numTax");
            this.numTax.Name = "numTax";
            this.numTax.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("numTax.Properties.Appearance.Font")));
            this.numTax.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("numTax.Properties.Appearance.ForeColor")));
            this.numTax.Properties.Appearance.Options.UseFont = true;
            this.numTax.Properties.Appearance.Options.UseForeColor = true;
            this.numTax.Properties.Appearance.Options.UseTextOptions = true;
            this.numTax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.numTax.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.numTax.StyleController = this.layoutControl1;
            this.numTax.Click += new System.EventHandler(this.sbtnKBTax_Click);
            // 
            // colorFore
            // 
            resources.ApplyResources(this.colorFore, "colorFore");
            this.colorFore.Name = "colorFore";
            this.colorFore.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("colorFore.Properties.Appearance.Font")));
            this.colorFore.Properties.Appearance.Options.UseFont = true;
            this.colorFore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("colorFore.Properties.Buttons"))))});
            this.colorFore.Properties.ShowSystemColors = false;
            this.colorFore.Properties.ShowWebColors = false;
            this.colorFore.StyleController = this.layoutControl1;
            // 
            // colorBackground
            // 
            resources.ApplyResources(this.colorBackground, "colorBackground");
            this.colorBackground.Name = "colorBackground";
            this.colorBackground.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("colorBackground.Properties.Appearance.Font")));
            this.colorBackground.Properties.Appearance.Options.UseFont = true;
            this.colorBackground.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("colorBackground.Properties.Buttons"))))});
            this.colorBackground.Properties.ShowSystemColors = false;
            this.colorBackground.Properties.ShowWebColors = false;
            this.colorBackground.StyleController = this.layoutControl1;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // btnEveryDaySenior
            // 
            this.btnEveryDaySenior.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnEveryDaySenior.Appearance.Font")));
            this.btnEveryDaySenior.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnEveryDaySenior, "btnEveryDaySenior");
            this.btnEveryDaySenior.Name = "btnEveryDaySenior";
            this.btnEveryDaySenior.StyleController = this.layoutControl1;
            this.btnEveryDaySenior.Click += new System.EventHandler(this.btnEveryDaySenior_Click);
            // 
            // chkSeniorSun
            // 
            resources.ApplyResources(this.chkSeniorSun, "chkSeniorSun");
            this.chkSeniorSun.Name = "chkSeniorSun";
            this.chkSeniorSun.UseVisualStyleBackColor = true;
            // 
            // chkSeniorSat
            // 
            resources.ApplyResources(this.chkSeniorSat, "chkSeniorSat");
            this.chkSeniorSat.Name = "chkSeniorSat";
            this.chkSeniorSat.UseVisualStyleBackColor = true;
            // 
            // chkSeniorFri
            // 
            resources.ApplyResources(this.chkSeniorFri, "chkSeniorFri");
            this.chkSeniorFri.Name = "chkSeniorFri";
            this.chkSeniorFri.UseVisualStyleBackColor = true;
            // 
            // chkSeniorThur
            // 
            resources.ApplyResources(this.chkSeniorThur, "chkSeniorThur");
            this.chkSeniorThur.Name = "chkSeniorThur";
            this.chkSeniorThur.UseVisualStyleBackColor = true;
            // 
            // chkSeniorTues
            // 
            resources.ApplyResources(this.chkSeniorTues, "chkSeniorTues");
            this.chkSeniorTues.Name = "chkSeniorTues";
            this.chkSeniorTues.UseVisualStyleBackColor = true;
            // 
            // chkSeniorWeb
            // 
            resources.ApplyResources(this.chkSeniorWeb, "chkSeniorWeb");
            this.chkSeniorWeb.Name = "chkSeniorWeb";
            this.chkSeniorWeb.UseVisualStyleBackColor = true;
            // 
            // chkSeniorMon
            // 
            resources.ApplyResources(this.chkSeniorMon, "chkSeniorMon");
            this.chkSeniorMon.Name = "chkSeniorMon";
            this.chkSeniorMon.UseVisualStyleBackColor = true;
            // 
            // btnEveryDayStudent
            // 
            this.btnEveryDayStudent.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnEveryDayStudent.Appearance.Font")));
            this.btnEveryDayStudent.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnEveryDayStudent, "btnEveryDayStudent");
            this.btnEveryDayStudent.Name = "btnEveryDayStudent";
            this.btnEveryDayStudent.StyleController = this.layoutControl1;
            this.btnEveryDayStudent.Click += new System.EventHandler(this.btnEveryDayStudent_Click);
            // 
            // chkStudentSat
            // 
            resources.ApplyResources(this.chkStudentSat, "chkStudentSat");
            this.chkStudentSat.Name = "chkStudentSat";
            this.chkStudentSat.UseVisualStyleBackColor = true;
            // 
            // chkStudentSun
            // 
            resources.ApplyResources(this.chkStudentSun, "chkStudentSun");
            this.chkStudentSun.Name = "chkStudentSun";
            this.chkStudentSun.UseVisualStyleBackColor = true;
            // 
            // chkStudentFri
            // 
            resources.ApplyResources(this.chkStudentFri, "chkStudentFri");
            this.chkStudentFri.Name = "chkStudentFri";
            this.chkStudentFri.UseVisualStyleBackColor = true;
            // 
            // chkStudentThur
            // 
            resources.ApplyResources(this.chkStudentThur, "chkStudentThur");
            this.chkStudentThur.Name = "chkStudentThur";
            this.chkStudentThur.UseVisualStyleBackColor = true;
            // 
            // chkStudentTues
            // 
            resources.ApplyResources(this.chkStudentTues, "chkStudentTues");
            this.chkStudentTues.Name = "chkStudentTues";
            this.chkStudentTues.UseVisualStyleBackColor = true;
            // 
            // chkStudentWeb
            // 
            resources.ApplyResources(this.chkStudentWeb, "chkStudentWeb");
            this.chkStudentWeb.Name = "chkStudentWeb";
            this.chkStudentWeb.UseVisualStyleBackColor = true;
            // 
            // chkStudentMon
            // 
            resources.ApplyResources(this.chkStudentMon, "chkStudentMon");
            this.chkStudentMon.Name = "chkStudentMon";
            this.chkStudentMon.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // numDiscountSenior
            // 
            resources.ApplyResources(this.numDiscountSenior, "numDiscountSenior");
            this.numDiscountSenior.Name = "numDiscountSenior";
            this.numDiscountSenior.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("numDiscountSenior.Properties.Appearance.Font")));
            this.numDiscountSenior.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("numDiscountSenior.Properties.Appearance.ForeColor")));
            this.numDiscountSenior.Properties.Appearance.Options.UseFont = true;
            this.numDiscountSenior.Properties.Appearance.Options.UseForeColor = true;
            this.numDiscountSenior.Properties.Appearance.Options.UseTextOptions = true;
            this.numDiscountSenior.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.numDiscountSenior.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.numDiscountSenior.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("numDiscountSenior.Properties.AppearanceReadOnly.BackColor")));
            this.numDiscountSenior.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("numDiscountSenior.Properties.AppearanceReadOnly.Font")));
            this.numDiscountSenior.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("numDiscountSenior.Properties.AppearanceReadOnly.ForeColor")));
            this.numDiscountSenior.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.numDiscountSenior.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.numDiscountSenior.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.numDiscountSenior.StyleController = this.layoutControl1;
            this.numDiscountSenior.Click += new System.EventHandler(this.sbtnKBSenior_Click);
            this.numDiscountSenior.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValue_KeyPress);
            // 
            // numDiscountStudent
            // 
            resources.ApplyResources(this.numDiscountStudent, "numDiscountStudent");
            this.numDiscountStudent.Name = "numDiscountStudent";
            this.numDiscountStudent.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("numDiscountStudent.Properties.Appearance.Font")));
            this.numDiscountStudent.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("numDiscountStudent.Properties.Appearance.ForeColor")));
            this.numDiscountStudent.Properties.Appearance.Options.UseFont = true;
            this.numDiscountStudent.Properties.Appearance.Options.UseForeColor = true;
            this.numDiscountStudent.Properties.Appearance.Options.UseTextOptions = true;
            this.numDiscountStudent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.numDiscountStudent.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.numDiscountStudent.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("numDiscountStudent.Properties.AppearanceReadOnly.BackColor")));
            this.numDiscountStudent.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("numDiscountStudent.Properties.AppearanceReadOnly.Font")));
            this.numDiscountStudent.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("numDiscountStudent.Properties.AppearanceReadOnly.ForeColor")));
            this.numDiscountStudent.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.numDiscountStudent.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.numDiscountStudent.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.numDiscountStudent.StyleController = this.layoutControl1;
            this.numDiscountStudent.Click += new System.EventHandler(this.sbtnKBStudent_Click);
            this.numDiscountStudent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValue_KeyPress);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // btnEveryDay
            // 
            this.btnEveryDay.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnEveryDay.Appearance.Font")));
            this.btnEveryDay.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnEveryDay, "btnEveryDay");
            this.btnEveryDay.Name = "btnEveryDay";
            this.btnEveryDay.StyleController = this.layoutControl1;
            this.btnEveryDay.Click += new System.EventHandler(this.btnEveryDay_Click);
            // 
            // chkDiscountPresetSun
            // 
            resources.ApplyResources(this.chkDiscountPresetSun, "chkDiscountPresetSun");
            this.chkDiscountPresetSun.Name = "chkDiscountPresetSun";
            this.chkDiscountPresetSun.UseVisualStyleBackColor = true;
            // 
            // chkDiscountPresetSat
            // 
            resources.ApplyResources(this.chkDiscountPresetSat, "chkDiscountPresetSat");
            this.chkDiscountPresetSat.Name = "chkDiscountPresetSat";
            this.chkDiscountPresetSat.UseVisualStyleBackColor = true;
            // 
            // chkDiscountPresetFri
            // 
            resources.ApplyResources(this.chkDiscountPresetFri, "chkDiscountPresetFri");
            this.chkDiscountPresetFri.Name = "chkDiscountPresetFri";
            this.chkDiscountPresetFri.UseVisualStyleBackColor = true;
            // 
            // chkDiscountPresetThur
            // 
            resources.ApplyResources(this.chkDiscountPresetThur, "chkDiscountPresetThur");
            this.chkDiscountPresetThur.Name = "chkDiscountPresetThur";
            this.chkDiscountPresetThur.UseVisualStyleBackColor = true;
            // 
            // chkDiscountPresetWeb
            // 
            resources.ApplyResources(this.chkDiscountPresetWeb, "chkDiscountPresetWeb");
            this.chkDiscountPresetWeb.Name = "chkDiscountPresetWeb";
            this.chkDiscountPresetWeb.UseVisualStyleBackColor = true;
            // 
            // chkDiscountPresetTues
            // 
            resources.ApplyResources(this.chkDiscountPresetTues, "chkDiscountPresetTues");
            this.chkDiscountPresetTues.Name = "chkDiscountPresetTues";
            this.chkDiscountPresetTues.UseVisualStyleBackColor = true;
            // 
            // chkDiscountPresetMon
            // 
            resources.ApplyResources(this.chkDiscountPresetMon, "chkDiscountPresetMon");
            this.chkDiscountPresetMon.Name = "chkDiscountPresetMon";
            this.chkDiscountPresetMon.UseVisualStyleBackColor = true;
            // 
            // dePresetTodate
            // 
            resources.ApplyResources(this.dePresetTodate, "dePresetTodate");
            this.dePresetTodate.Name = "dePresetTodate";
            this.dePresetTodate.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dePresetTodate.Properties.Appearance.Font")));
            this.dePresetTodate.Properties.Appearance.Options.UseFont = true;
            this.dePresetTodate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dePresetTodate.Properties.Buttons"))))});
            this.dePresetTodate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dePresetTodate.Properties.CalendarTimeProperties.Buttons"))))});
            this.dePresetTodate.StyleController = this.layoutControl1;
            this.dePresetTodate.Click += new System.EventHandler(this.sbtnKBCalendar_Click);
            // 
            // numDiscountPreset
            // 
            resources.ApplyResources(this.numDiscountPreset, "numDiscountPreset");
            this.numDiscountPreset.Name = "numDiscountPreset";
            this.numDiscountPreset.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("numDiscountPreset.Properties.Appearance.Font")));
            this.numDiscountPreset.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("numDiscountPreset.Properties.Appearance.ForeColor")));
            this.numDiscountPreset.Properties.Appearance.Options.UseFont = true;
            this.numDiscountPreset.Properties.Appearance.Options.UseForeColor = true;
            this.numDiscountPreset.Properties.Appearance.Options.UseTextOptions = true;
            this.numDiscountPreset.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.numDiscountPreset.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.numDiscountPreset.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("numDiscountPreset.Properties.AppearanceReadOnly.BackColor")));
            this.numDiscountPreset.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("numDiscountPreset.Properties.AppearanceReadOnly.Font")));
            this.numDiscountPreset.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("numDiscountPreset.Properties.AppearanceReadOnly.ForeColor")));
            this.numDiscountPreset.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.numDiscountPreset.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.numDiscountPreset.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.numDiscountPreset.StyleController = this.layoutControl1;
            this.numDiscountPreset.Click += new System.EventHandler(this.sbtnKBPreset_Click);
            this.numDiscountPreset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValue_KeyPress);
            // 
            // radTanning
            // 
            resources.ApplyResources(this.radTanning, "radTanning");
            this.radTanning.Name = "radTanning";
            this.radTanning.TabStop = true;
            this.radTanning.UseVisualStyleBackColor = true;
            this.radTanning.Click += new System.EventHandler(this.radProduct_CheckedChanged);
            // 
            // radNoCharge
            // 
            resources.ApplyResources(this.radNoCharge, "radNoCharge");
            this.radNoCharge.Name = "radNoCharge";
            this.radNoCharge.TabStop = true;
            this.radNoCharge.UseVisualStyleBackColor = true;
            this.radNoCharge.Click += new System.EventHandler(this.radProduct_CheckedChanged);
            // 
            // radProduct
            // 
            resources.ApplyResources(this.radProduct, "radProduct");
            this.radProduct.Name = "radProduct";
            this.radProduct.TabStop = true;
            this.radProduct.UseVisualStyleBackColor = true;
            this.radProduct.CheckedChanged += new System.EventHandler(this.radProduct_CheckedChanged);
            this.radProduct.Click += new System.EventHandler(this.radProduct_CheckedChanged);
            // 
            // radService
            // 
            resources.ApplyResources(this.radService, "radService");
            this.radService.Name = "radService";
            this.radService.TabStop = true;
            this.radService.UseVisualStyleBackColor = true;
            this.radService.Click += new System.EventHandler(this.radProduct_CheckedChanged);
            // 
            // numPricePC
            // 
            resources.ApplyResources(this.numPricePC, "numPricePC");
            this.numPricePC.Name = "numPricePC";
            this.numPricePC.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("numPricePC.Properties.Appearance.Font")));
            this.numPricePC.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("numPricePC.Properties.Appearance.ForeColor")));
            this.numPricePC.Properties.Appearance.Options.UseFont = true;
            this.numPricePC.Properties.Appearance.Options.UseForeColor = true;
            this.numPricePC.Properties.Appearance.Options.UseTextOptions = true;
            this.numPricePC.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.numPricePC.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.numPricePC.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("numPricePC.Properties.AppearanceReadOnly.BackColor")));
            this.numPricePC.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("numPricePC.Properties.AppearanceReadOnly.Font")));
            this.numPricePC.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("numPricePC.Properties.AppearanceReadOnly.ForeColor")));
            this.numPricePC.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.numPricePC.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.numPricePC.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.numPricePC.StyleController = this.layoutControl1;
            this.numPricePC.Click += new System.EventHandler(this.sbtnKBPC_Click);
            this.numPricePC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValue_KeyPress);
            // 
            // numPrice
            // 
            resources.ApplyResources(this.numPrice, "numPrice");
            this.numPrice.Name = "numPrice";
            this.numPrice.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("numPrice.Properties.Appearance.Font")));
            this.numPrice.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("numPrice.Properties.Appearance.ForeColor")));
            this.numPrice.Properties.Appearance.Options.UseFont = true;
            this.numPrice.Properties.Appearance.Options.UseForeColor = true;
            this.numPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.numPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.numPrice.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.numPrice.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("numPrice.Properties.AppearanceReadOnly.BackColor")));
            this.numPrice.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("numPrice.Properties.AppearanceReadOnly.Font")));
            this.numPrice.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("numPrice.Properties.AppearanceReadOnly.ForeColor")));
            this.numPrice.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.numPrice.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.numPrice.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.numPrice.StyleController = this.layoutControl1;
            this.numPrice.EditValueChanged += new System.EventHandler(this.numPrice_EditValueChanged);
            this.numPrice.Click += new System.EventHandler(this.sbtnKBPrice_Click);
            this.numPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValue_KeyPress);
            // 
            // txtItemName
            // 
            resources.ApplyResources(this.txtItemName, "txtItemName");
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtItemName.Properties.Appearance.Font")));
            this.txtItemName.Properties.Appearance.Options.UseFont = true;
            this.txtItemName.StyleController = this.layoutControl1;
            this.txtItemName.Click += new System.EventHandler(this.sbtnKBName_Click);
            // 
            // txtCategory
            // 
            resources.ApplyResources(this.txtCategory, "txtCategory");
            this.txtCategory.Name = "txtCategory";
            this.txtCategory.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtCategory.Properties.Appearance.Font")));
            this.txtCategory.Properties.Appearance.Options.UseFont = true;
            this.txtCategory.StyleController = this.layoutControl1;
            this.txtCategory.TextChanged += new System.EventHandler(this.txtCategory_TextChanged);
            this.txtCategory.Click += new System.EventHandler(this.sbtnKBCategory_Click);
            // 
            // sbtnClose
            // 
            this.sbtnClose.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnClose.Appearance.BackColor")));
            this.sbtnClose.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnClose.Appearance.BackColor2")));
            this.sbtnClose.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("sbtnClose.Appearance.BorderColor")));
            this.sbtnClose.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnClose.Appearance.Font")));
            this.sbtnClose.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnClose.Appearance.ForeColor")));
            this.sbtnClose.Appearance.Options.UseBackColor = true;
            this.sbtnClose.Appearance.Options.UseBorderColor = true;
            this.sbtnClose.Appearance.Options.UseFont = true;
            this.sbtnClose.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnClose, "sbtnClose");
            this.sbtnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnClose.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.StyleController = this.layoutControl1;
            this.sbtnClose.Click += new System.EventHandler(this.sbtnClose_Click);
            // 
            // sbtnSave
            // 
            this.sbtnSave.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnSave.Appearance.BackColor")));
            this.sbtnSave.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnSave.Appearance.BackColor2")));
            this.sbtnSave.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnSave.Appearance.Font")));
            this.sbtnSave.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnSave.Appearance.ForeColor")));
            this.sbtnSave.Appearance.Options.UseBackColor = true;
            this.sbtnSave.Appearance.Options.UseFont = true;
            this.sbtnSave.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnSave, "sbtnSave");
            this.sbtnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnSave.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.sbtnSave.Name = "sbtnSave";
            this.sbtnSave.StyleController = this.layoutControl1;
            this.sbtnSave.Click += new System.EventHandler(this.sbtnSave_Click);
            // 
            // sbtnRemoveCategory
            // 
            this.sbtnRemoveCategory.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnRemoveCategory.Appearance.BackColor")));
            this.sbtnRemoveCategory.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnRemoveCategory.Appearance.BackColor2")));
            this.sbtnRemoveCategory.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnRemoveCategory.Appearance.Font")));
            this.sbtnRemoveCategory.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnRemoveCategory.Appearance.ForeColor")));
            this.sbtnRemoveCategory.Appearance.Options.UseBackColor = true;
            this.sbtnRemoveCategory.Appearance.Options.UseFont = true;
            this.sbtnRemoveCategory.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnRemoveCategory, "sbtnRemoveCategory");
            this.sbtnRemoveCategory.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnRemoveCategory.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.sbtnRemoveCategory.Name = "sbtnRemoveCategory";
            this.sbtnRemoveCategory.StyleController = this.layoutControl1;
            this.sbtnRemoveCategory.Click += new System.EventHandler(this.sbtnRemoveCategory_Click);
            // 
            // sbtnNext
            // 
            this.sbtnNext.Image = global::LanviRix.Properties.Resources.button_down;
            this.sbtnNext.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.sbtnNext, "sbtnNext");
            this.sbtnNext.Name = "sbtnNext";
            this.sbtnNext.StyleController = this.layoutControl1;
            this.sbtnNext.Click += new System.EventHandler(this.sbtnNext_Click);
            // 
            // sbtnPrev
            // 
            this.sbtnPrev.Image = global::LanviRix.Properties.Resources.button_up;
            this.sbtnPrev.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.sbtnPrev, "sbtnPrev");
            this.sbtnPrev.Name = "sbtnPrev";
            this.sbtnPrev.StyleController = this.layoutControl1;
            this.sbtnPrev.Click += new System.EventHandler(this.sbtnPrev_Click);
            // 
            // sbtnCatNext
            // 
            resources.ApplyResources(this.sbtnCatNext, "sbtnCatNext");
            this.sbtnCatNext.Image = global::LanviRix.Properties.Resources.button_down;
            this.sbtnCatNext.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnCatNext.Name = "sbtnCatNext";
            this.sbtnCatNext.StyleController = this.layoutControl1;
            this.sbtnCatNext.Click += new System.EventHandler(this.sbtnCatNext_Click);
            // 
            // sbtnCatPrev
            // 
            resources.ApplyResources(this.sbtnCatPrev, "sbtnCatPrev");
            this.sbtnCatPrev.Image = global::LanviRix.Properties.Resources.button_up;
            this.sbtnCatPrev.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnCatPrev.Name = "sbtnCatPrev";
            this.sbtnCatPrev.StyleController = this.layoutControl1;
            this.sbtnCatPrev.Click += new System.EventHandler(this.sbtnCatPrev_Click);
            // 
            // sbtnExport
            // 
            this.sbtnExport.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnExport.Appearance.BackColor")));
            this.sbtnExport.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnExport.Appearance.BackColor2")));
            this.sbtnExport.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnExport.Appearance.Font")));
            this.sbtnExport.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnExport.Appearance.ForeColor")));
            this.sbtnExport.Appearance.Options.UseBackColor = true;
            this.sbtnExport.Appearance.Options.UseFont = true;
            this.sbtnExport.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnExport, "sbtnExport");
            this.sbtnExport.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnExport.Name = "sbtnExport";
            this.sbtnExport.StyleController = this.layoutControl1;
            this.sbtnExport.Click += new System.EventHandler(this.sbtnExport_Click);
            // 
            // sbtnImport
            // 
            this.sbtnImport.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnImport.Appearance.BackColor")));
            this.sbtnImport.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnImport.Appearance.BackColor2")));
            this.sbtnImport.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnImport.Appearance.Font")));
            this.sbtnImport.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnImport.Appearance.ForeColor")));
            this.sbtnImport.Appearance.Options.UseBackColor = true;
            this.sbtnImport.Appearance.Options.UseFont = true;
            this.sbtnImport.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnImport, "sbtnImport");
            this.sbtnImport.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnImport.Name = "sbtnImport";
            this.sbtnImport.StyleController = this.layoutControl1;
            this.sbtnImport.Click += new System.EventHandler(this.sbtnImport_Click);
            // 
            // sbtnTable
            // 
            this.sbtnTable.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnTable.Appearance.BackColor")));
            this.sbtnTable.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnTable.Appearance.BackColor2")));
            this.sbtnTable.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnTable.Appearance.Font")));
            this.sbtnTable.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnTable.Appearance.ForeColor")));
            this.sbtnTable.Appearance.Options.UseBackColor = true;
            this.sbtnTable.Appearance.Options.UseFont = true;
            this.sbtnTable.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnTable, "sbtnTable");
            this.sbtnTable.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnTable.Name = "sbtnTable";
            this.sbtnTable.StyleController = this.layoutControl1;
            this.sbtnTable.Click += new System.EventHandler(this.sbtnTable_Click);
            // 
            // tableLayoutService
            // 
            this.tableLayoutService.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            resources.ApplyResources(this.tableLayoutService, "tableLayoutService");
            this.tableLayoutService.Name = "tableLayoutService";
            this.tableLayoutService.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tableLayoutService_MouseClick);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Location = new System.Drawing.Point(392, 71);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(948, 71);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem26,
            this.emptySpaceItem5,
            this.layoutControlItem60,
            this.layoutControlItem61,
            this.layoutControlItem62,
            this.layoutControlItem63,
            this.emptySpaceItem7,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem22,
            this.layoutControlItem12,
            this.tabbedControlGroup1,
            this.layoutControlItemTax,
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem9,
            this.emptySpaceItem10,
            this.layoutControlItem4,
            this.layoutControlItem3,
            this.layoutControlItem21,
            this.layoutControlItem15,
            this.layoutControlItem41,
            this.layoutControlItem2,
            this.layoutControlItem8,
            this.layoutControlItem5,
            this.layoutControlItem11,
            this.layoutControlItem10,
            this.layoutControlItemImport,
            this.layoutControlItemExport,
            this.layoutControlItem14,
            this.layoutControlItem16,
            this.layoutControlItem40,
            this.layoutControlItem7,
            this.layoutControlItem13,
            this.layoutControlItem64,
            this.layoutControlItem65,
            this.lciDisplayOnline,
            this.lciDisplayPrice,
            this.layoutControlGroup5,
            this.layoutControlItem71});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1371, 849);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem20.AppearanceItemCaption.Font")));
            this.layoutControlItem20.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem20.Control = this.numPricePC;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 185);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(189, 34);
            resources.ApplyResources(this.layoutControlItem20, "layoutControlItem20");
            this.layoutControlItem20.TextSize = new System.Drawing.Size(59, 16);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.radService;
            this.layoutControlItem23.Location = new System.Drawing.Point(189, 151);
            this.layoutControlItem23.MaxSize = new System.Drawing.Size(94, 0);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(94, 24);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(94, 34);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.radProduct;
            this.layoutControlItem24.Location = new System.Drawing.Point(189, 185);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(94, 0);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(94, 24);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(94, 34);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            this.layoutControlItem24.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.radNoCharge;
            this.layoutControlItem25.Location = new System.Drawing.Point(283, 151);
            this.layoutControlItem25.MaxSize = new System.Drawing.Size(99, 0);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(99, 24);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(99, 34);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            this.layoutControlItem25.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.radTanning;
            this.layoutControlItem26.Location = new System.Drawing.Point(283, 185);
            this.layoutControlItem26.MaxSize = new System.Drawing.Size(99, 0);
            this.layoutControlItem26.MinSize = new System.Drawing.Size(99, 24);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(99, 34);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            this.layoutControlItem26.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 753);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(382, 0);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(382, 10);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(382, 21);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.label9;
            this.layoutControlItem60.Location = new System.Drawing.Point(0, 430);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(182, 29);
            this.layoutControlItem60.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem60.TextVisible = false;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.label10;
            this.layoutControlItem61.Location = new System.Drawing.Point(192, 430);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(190, 29);
            this.layoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem61.TextVisible = false;
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.colorBackground;
            this.layoutControlItem62.Location = new System.Drawing.Point(0, 459);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(182, 44);
            this.layoutControlItem62.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem62.TextVisible = false;
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.colorFore;
            this.layoutControlItem63.Location = new System.Drawing.Point(192, 459);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(190, 44);
            this.layoutControlItem63.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem63.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(182, 430);
            this.emptySpaceItem7.MaxSize = new System.Drawing.Size(10, 73);
            this.emptySpaceItem7.MinSize = new System.Drawing.Size(10, 73);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(10, 73);
            this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem17.AppearanceItemCaption.Font")));
            this.layoutControlItem17.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem17.Control = this.txtCategory;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(382, 34);
            resources.ApplyResources(this.layoutControlItem17, "layoutControlItem17");
            this.layoutControlItem17.TextSize = new System.Drawing.Size(59, 16);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem18.AppearanceItemCaption.Font")));
            this.layoutControlItem18.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem18.Control = this.txtItemName;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 83);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(382, 34);
            resources.ApplyResources(this.layoutControlItem18, "layoutControlItem18");
            this.layoutControlItem18.TextSize = new System.Drawing.Size(59, 16);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem19.AppearanceItemCaption.Font")));
            this.layoutControlItem19.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem19.Control = this.numPrice;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 151);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(189, 34);
            resources.ApplyResources(this.layoutControlItem19, "layoutControlItem19");
            this.layoutControlItem19.TextSize = new System.Drawing.Size(59, 16);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.label11;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem22.MaxSize = new System.Drawing.Size(0, 25);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(24, 25);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(262, 25);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.label1;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 59);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(382, 24);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 253);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup2;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(382, 177);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.layoutControlGroup4});
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup2.AppearanceGroup.Font")));
            this.layoutControlGroup2.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup2.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup2.AppearanceItemCaption.Font")));
            this.layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup2.AppearanceTabPage.Header.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup2.AppearanceTabPage.Header.Font")));
            this.layoutControlGroup2.AppearanceTabPage.Header.Options.UseFont = true;
            this.layoutControlGroup2.AppearanceTabPage.HeaderActive.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup2.AppearanceTabPage.HeaderActive.Font")));
            this.layoutControlGroup2.AppearanceTabPage.HeaderActive.Options.UseFont = true;
            this.layoutControlGroup2.AppearanceTabPage.HeaderDisabled.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup2.AppearanceTabPage.HeaderDisabled.Font")));
            this.layoutControlGroup2.AppearanceTabPage.HeaderDisabled.Options.UseFont = true;
            this.layoutControlGroup2.AppearanceTabPage.HeaderHotTracked.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup2.AppearanceTabPage.HeaderHotTracked.Font")));
            this.layoutControlGroup2.AppearanceTabPage.HeaderHotTracked.Options.UseFont = true;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem27,
            this.layoutControlItem29,
            this.layoutControlItem31,
            this.layoutControlItem30,
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem37,
            this.layoutControlItem28});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(358, 126);
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem27.AppearanceItemCaption.Font")));
            this.layoutControlItem27.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem27.Control = this.numDiscountPreset;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(196, 34);
            resources.ApplyResources(this.layoutControlItem27, "layoutControlItem27");
            this.layoutControlItem27.TextSize = new System.Drawing.Size(59, 16);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.label6;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem29.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem29.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.chkDiscountPresetTues;
            this.layoutControlItem31.Location = new System.Drawing.Point(105, 58);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(84, 34);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.chkDiscountPresetMon;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(105, 34);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.chkDiscountPresetWeb;
            this.layoutControlItem32.Location = new System.Drawing.Point(189, 58);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(76, 34);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.chkDiscountPresetThur;
            this.layoutControlItem33.Location = new System.Drawing.Point(265, 58);
            this.layoutControlItem33.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem33.MinSize = new System.Drawing.Size(64, 34);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(93, 34);
            this.layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.chkDiscountPresetFri;
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(105, 34);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.chkDiscountPresetSat;
            this.layoutControlItem35.Location = new System.Drawing.Point(105, 92);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(84, 34);
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.chkDiscountPresetSun;
            this.layoutControlItem36.Location = new System.Drawing.Point(189, 92);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(76, 34);
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.btnEveryDay;
            this.layoutControlItem37.Location = new System.Drawing.Point(265, 92);
            this.layoutControlItem37.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(79, 34);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(93, 34);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem28.AppearanceItemCaption.Font")));
            this.layoutControlItem28.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem28.Control = this.dePresetTodate;
            this.layoutControlItem28.Location = new System.Drawing.Point(196, 0);
            this.layoutControlItem28.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(116, 34);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(162, 34);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem28, "layoutControlItem28");
            this.layoutControlItem28.TextSize = new System.Drawing.Size(59, 16);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AppearanceTabPage.Header.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup3.AppearanceTabPage.Header.Font")));
            this.layoutControlGroup3.AppearanceTabPage.Header.Options.UseFont = true;
            this.layoutControlGroup3.AppearanceTabPage.HeaderActive.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup3.AppearanceTabPage.HeaderActive.Font")));
            this.layoutControlGroup3.AppearanceTabPage.HeaderActive.Options.UseFont = true;
            this.layoutControlGroup3.AppearanceTabPage.HeaderDisabled.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup3.AppearanceTabPage.HeaderDisabled.Font")));
            this.layoutControlGroup3.AppearanceTabPage.HeaderDisabled.Options.UseFont = true;
            this.layoutControlGroup3.AppearanceTabPage.HeaderHotTracked.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup3.AppearanceTabPage.HeaderHotTracked.Font")));
            this.layoutControlGroup3.AppearanceTabPage.HeaderHotTracked.Options.UseFont = true;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem38,
            this.layoutControlItem42,
            this.layoutControlItem44,
            this.layoutControlItem46,
            this.layoutControlItem45,
            this.layoutControlItem47,
            this.layoutControlItem48,
            this.layoutControlItem50,
            this.layoutControlItem49,
            this.layoutControlItem51});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(358, 126);
            resources.ApplyResources(this.layoutControlGroup3, "layoutControlGroup3");
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem38.AppearanceItemCaption.Font")));
            this.layoutControlItem38.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem38.Control = this.numDiscountStudent;
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(358, 34);
            resources.ApplyResources(this.layoutControlItem38, "layoutControlItem38");
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.label7;
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem42.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem42.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem42.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextVisible = false;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.chkStudentMon;
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(105, 34);
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextVisible = false;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.chkStudentTues;
            this.layoutControlItem46.Location = new System.Drawing.Point(105, 58);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(84, 34);
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextVisible = false;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.chkStudentWeb;
            this.layoutControlItem45.Location = new System.Drawing.Point(189, 58);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(76, 34);
            this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem45.TextVisible = false;
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.chkStudentThur;
            this.layoutControlItem47.Location = new System.Drawing.Point(265, 58);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(93, 34);
            this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.TextVisible = false;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.chkStudentFri;
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(105, 34);
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextVisible = false;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.chkStudentSat;
            this.layoutControlItem50.Location = new System.Drawing.Point(105, 92);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(84, 34);
            this.layoutControlItem50.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem50.TextVisible = false;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.chkStudentSun;
            this.layoutControlItem49.Location = new System.Drawing.Point(189, 92);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(76, 34);
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextVisible = false;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.btnEveryDayStudent;
            this.layoutControlItem51.Location = new System.Drawing.Point(265, 92);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(93, 34);
            this.layoutControlItem51.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem51.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.AppearanceTabPage.Header.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup4.AppearanceTabPage.Header.Font")));
            this.layoutControlGroup4.AppearanceTabPage.Header.Options.UseFont = true;
            this.layoutControlGroup4.AppearanceTabPage.HeaderActive.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup4.AppearanceTabPage.HeaderActive.Font")));
            this.layoutControlGroup4.AppearanceTabPage.HeaderActive.Options.UseFont = true;
            this.layoutControlGroup4.AppearanceTabPage.HeaderDisabled.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup4.AppearanceTabPage.HeaderDisabled.Font")));
            this.layoutControlGroup4.AppearanceTabPage.HeaderDisabled.Options.UseFont = true;
            this.layoutControlGroup4.AppearanceTabPage.HeaderHotTracked.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup4.AppearanceTabPage.HeaderHotTracked.Font")));
            this.layoutControlGroup4.AppearanceTabPage.HeaderHotTracked.Options.UseFont = true;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem39,
            this.layoutControlItem43,
            this.layoutControlItem52,
            this.layoutControlItem54,
            this.layoutControlItem53,
            this.layoutControlItem55,
            this.layoutControlItem56,
            this.layoutControlItem57,
            this.layoutControlItem58,
            this.layoutControlItem59});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(358, 126);
            resources.ApplyResources(this.layoutControlGroup4, "layoutControlGroup4");
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem39.AppearanceItemCaption.Font")));
            this.layoutControlItem39.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem39.Control = this.numDiscountSenior;
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(358, 34);
            resources.ApplyResources(this.layoutControlItem39, "layoutControlItem39");
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.label8;
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem43.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem43.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem43.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextVisible = false;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.chkSeniorMon;
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(105, 34);
            this.layoutControlItem52.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem52.TextVisible = false;
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.chkSeniorTues;
            this.layoutControlItem54.Location = new System.Drawing.Point(105, 58);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(84, 34);
            this.layoutControlItem54.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem54.TextVisible = false;
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.chkSeniorWeb;
            this.layoutControlItem53.Location = new System.Drawing.Point(189, 58);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(76, 34);
            this.layoutControlItem53.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem53.TextVisible = false;
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.chkSeniorThur;
            this.layoutControlItem55.Location = new System.Drawing.Point(265, 58);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(93, 34);
            this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem55.TextVisible = false;
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.chkSeniorFri;
            this.layoutControlItem56.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(105, 34);
            this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem56.TextVisible = false;
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.chkSeniorSat;
            this.layoutControlItem57.Location = new System.Drawing.Point(105, 92);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(84, 34);
            this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem57.TextVisible = false;
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.chkSeniorSun;
            this.layoutControlItem58.Location = new System.Drawing.Point(189, 92);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(76, 34);
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextVisible = false;
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.btnEveryDaySenior;
            this.layoutControlItem59.Location = new System.Drawing.Point(265, 92);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(93, 34);
            this.layoutControlItem59.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem59.TextVisible = false;
            // 
            // layoutControlItemTax
            // 
            this.layoutControlItemTax.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItemTax.AppearanceItemCaption.Font")));
            this.layoutControlItemTax.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemTax.Control = this.numTax;
            this.layoutControlItemTax.Location = new System.Drawing.Point(0, 219);
            this.layoutControlItemTax.Name = "layoutControlItemTax";
            this.layoutControlItemTax.Size = new System.Drawing.Size(382, 34);
            resources.ApplyResources(this.layoutControlItemTax, "layoutControlItemTax");
            this.layoutControlItemTax.TextSize = new System.Drawing.Size(59, 16);
            this.layoutControlItemTax.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.sbtnCatPrev;
            this.layoutControlItem1.Location = new System.Drawing.Point(1287, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(74, 71);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(818, 774);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(13, 65);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.sbtnRemoveCategory;
            this.layoutControlItem9.Location = new System.Drawing.Point(134, 774);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(134, 65);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(382, 0);
            this.emptySpaceItem10.MaxSize = new System.Drawing.Size(20, 0);
            this.emptySpaceItem10.MinSize = new System.Drawing.Size(20, 10);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(20, 774);
            this.emptySpaceItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.sbtnNext;
            this.layoutControlItem4.Location = new System.Drawing.Point(1287, 774);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(74, 65);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.sbtnPrev;
            this.layoutControlItem3.Location = new System.Drawing.Point(1213, 774);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(74, 65);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.sbtnRemoveSaleItem;
            this.layoutControlItem21.Image = global::LanviRix.Properties.Resources.dialog_cancel;
            this.layoutControlItem21.Location = new System.Drawing.Point(268, 774);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(134, 65);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.sbtnTable;
            resources.ApplyResources(this.layoutControlItem15, "layoutControlItem15");
            this.layoutControlItem15.Location = new System.Drawing.Point(506, 774);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(104, 65);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.tableLayoutService;
            this.layoutControlItem41.Location = new System.Drawing.Point(402, 142);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(959, 632);
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.sbtnCatNext;
            this.layoutControlItem2.Location = new System.Drawing.Point(1287, 71);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(74, 71);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.tableLayoutCategory;
            this.layoutControlItem8.Location = new System.Drawing.Point(402, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(885, 142);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.sbtnBox;
            this.layoutControlItem5.Location = new System.Drawing.Point(965, 774);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(124, 65);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.sbtnClose;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 774);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(134, 65);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.sbtnSave;
            this.layoutControlItem10.Location = new System.Drawing.Point(831, 774);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(134, 65);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItemImport
            // 
            this.layoutControlItemImport.Control = this.sbtnImport;
            this.layoutControlItemImport.Location = new System.Drawing.Point(610, 774);
            this.layoutControlItemImport.Name = "layoutControlItemImport";
            this.layoutControlItemImport.Size = new System.Drawing.Size(104, 65);
            this.layoutControlItemImport.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemImport.TextVisible = false;
            // 
            // layoutControlItemExport
            // 
            this.layoutControlItemExport.Control = this.sbtnExport;
            this.layoutControlItemExport.Location = new System.Drawing.Point(714, 774);
            this.layoutControlItemExport.Name = "layoutControlItemExport";
            this.layoutControlItemExport.Size = new System.Drawing.Size(104, 65);
            this.layoutControlItemExport.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemExport.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem14.AppearanceItemCaption.Font")));
            this.layoutControlItem14.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem14.Control = this.cboWorkTime;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 117);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(382, 34);
            resources.ApplyResources(this.layoutControlItem14, "layoutControlItem14");
            this.layoutControlItem14.TextSize = new System.Drawing.Size(59, 16);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.sbtnBoxCategory;
            this.layoutControlItem16.Location = new System.Drawing.Point(1089, 774);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(124, 65);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.chkCopyBG;
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 503);
            this.layoutControlItem40.MaxSize = new System.Drawing.Size(0, 36);
            this.layoutControlItem40.MinSize = new System.Drawing.Size(270, 36);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(382, 36);
            this.layoutControlItem40.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.chkMove;
            this.layoutControlItem7.Location = new System.Drawing.Point(262, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(120, 25);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem13.AppearanceItemCaption.Font")));
            this.layoutControlItem13.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem13.Control = this.ptAvatar;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 539);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(0, 78);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(166, 78);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(255, 78);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem13, "layoutControlItem13");
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(59, 16);
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.sbtnChangePhoto;
            this.layoutControlItem64.Location = new System.Drawing.Point(255, 539);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(127, 39);
            this.layoutControlItem64.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem64.TextVisible = false;
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.sbtnRemovePhoto;
            this.layoutControlItem65.Location = new System.Drawing.Point(255, 578);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(127, 39);
            this.layoutControlItem65.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem65.TextVisible = false;
            // 
            // lciDisplayOnline
            // 
            this.lciDisplayOnline.Control = this.chkDisplayOnline;
            this.lciDisplayOnline.Location = new System.Drawing.Point(0, 617);
            this.lciDisplayOnline.MaxSize = new System.Drawing.Size(0, 38);
            this.lciDisplayOnline.MinSize = new System.Drawing.Size(24, 38);
            this.lciDisplayOnline.Name = "lciDisplayOnline";
            this.lciDisplayOnline.Size = new System.Drawing.Size(189, 38);
            this.lciDisplayOnline.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDisplayOnline.TextSize = new System.Drawing.Size(0, 0);
            this.lciDisplayOnline.TextVisible = false;
            // 
            // lciDisplayPrice
            // 
            this.lciDisplayPrice.Control = this.chkDisplayPrice;
            this.lciDisplayPrice.Location = new System.Drawing.Point(189, 617);
            this.lciDisplayPrice.MaxSize = new System.Drawing.Size(0, 38);
            this.lciDisplayPrice.MinSize = new System.Drawing.Size(24, 38);
            this.lciDisplayPrice.Name = "lciDisplayPrice";
            this.lciDisplayPrice.Size = new System.Drawing.Size(193, 38);
            this.lciDisplayPrice.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDisplayPrice.TextSize = new System.Drawing.Size(0, 0);
            this.lciDisplayPrice.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup5.AppearanceGroup.Font")));
            this.layoutControlGroup5.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciDisplayOnlineAll,
            this.lciUnDisplayOnlineAll,
            this.lciDisplayPriceAll,
            this.lciUnDisplayPriceAll,
            this.layoutControlItem67,
            this.layoutControlItem68,
            this.layoutControlItem70,
            this.layoutControlItem69});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 655);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup5.Size = new System.Drawing.Size(382, 98);
            resources.ApplyResources(this.layoutControlGroup5, "layoutControlGroup5");
            // 
            // lciDisplayOnlineAll
            // 
            this.lciDisplayOnlineAll.Control = this.sbtnDisplayAll;
            this.lciDisplayOnlineAll.Location = new System.Drawing.Point(0, 0);
            this.lciDisplayOnlineAll.Name = "lciDisplayOnlineAll";
            this.lciDisplayOnlineAll.Size = new System.Drawing.Size(94, 49);
            this.lciDisplayOnlineAll.TextSize = new System.Drawing.Size(0, 0);
            this.lciDisplayOnlineAll.TextVisible = false;
            // 
            // lciUnDisplayOnlineAll
            // 
            this.lciUnDisplayOnlineAll.Control = this.sbtnUnDisplayAll;
            this.lciUnDisplayOnlineAll.Location = new System.Drawing.Point(94, 0);
            this.lciUnDisplayOnlineAll.MaxSize = new System.Drawing.Size(94, 49);
            this.lciUnDisplayOnlineAll.MinSize = new System.Drawing.Size(94, 49);
            this.lciUnDisplayOnlineAll.Name = "lciUnDisplayOnlineAll";
            this.lciUnDisplayOnlineAll.Size = new System.Drawing.Size(94, 49);
            this.lciUnDisplayOnlineAll.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciUnDisplayOnlineAll.TextSize = new System.Drawing.Size(0, 0);
            this.lciUnDisplayOnlineAll.TextVisible = false;
            // 
            // lciDisplayPriceAll
            // 
            this.lciDisplayPriceAll.Control = this.sbtnDisplayPriceAll;
            this.lciDisplayPriceAll.Location = new System.Drawing.Point(188, 0);
            this.lciDisplayPriceAll.MaxSize = new System.Drawing.Size(94, 49);
            this.lciDisplayPriceAll.MinSize = new System.Drawing.Size(94, 49);
            this.lciDisplayPriceAll.Name = "lciDisplayPriceAll";
            this.lciDisplayPriceAll.Size = new System.Drawing.Size(94, 49);
            this.lciDisplayPriceAll.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDisplayPriceAll.TextSize = new System.Drawing.Size(0, 0);
            this.lciDisplayPriceAll.TextVisible = false;
            // 
            // lciUnDisplayPriceAll
            // 
            this.lciUnDisplayPriceAll.Control = this.sbtnUnDisplayPriceAll;
            this.lciUnDisplayPriceAll.Location = new System.Drawing.Point(282, 0);
            this.lciUnDisplayPriceAll.MaxSize = new System.Drawing.Size(94, 49);
            this.lciUnDisplayPriceAll.MinSize = new System.Drawing.Size(94, 49);
            this.lciUnDisplayPriceAll.Name = "lciUnDisplayPriceAll";
            this.lciUnDisplayPriceAll.Size = new System.Drawing.Size(94, 49);
            this.lciUnDisplayPriceAll.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciUnDisplayPriceAll.TextSize = new System.Drawing.Size(0, 0);
            this.lciUnDisplayPriceAll.TextVisible = false;
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.Control = this.lblDisplayAll;
            this.layoutControlItem67.Location = new System.Drawing.Point(0, 49);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Size = new System.Drawing.Size(94, 20);
            this.layoutControlItem67.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem67.TextVisible = false;
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.lblUnDisplayAll;
            this.layoutControlItem68.Location = new System.Drawing.Point(94, 49);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(94, 20);
            this.layoutControlItem68.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem68.TextVisible = false;
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.Control = this.lblUnDisplayPrice;
            this.layoutControlItem70.Location = new System.Drawing.Point(282, 49);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(94, 20);
            this.layoutControlItem70.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem70.TextVisible = false;
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.lblDisplayPrice;
            this.layoutControlItem69.Location = new System.Drawing.Point(188, 49);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(94, 20);
            this.layoutControlItem69.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem69.TextVisible = false;
            // 
            // layoutControlItem71
            // 
            this.layoutControlItem71.Control = this.sbtnGridDisplayOnline;
            this.layoutControlItem71.Location = new System.Drawing.Point(402, 774);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Size = new System.Drawing.Size(104, 65);
            this.layoutControlItem71.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem71.TextVisible = false;
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem66.AppearanceItemCaption.Font")));
            this.layoutControlItem66.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem66.Location = new System.Drawing.Point(610, 0);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(174, 319);
            resources.ApplyResources(this.layoutControlItem66, "layoutControlItem66");
            this.layoutControlItem66.TextSize = new System.Drawing.Size(59, 18);
            // 
            // frmList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmList";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmList_Load);
            this.ResizeEnd += new System.EventHandler(this.frmList_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ptAvatar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMove.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCopyBG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWorkTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorFore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorBackground.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDiscountSenior.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDiscountStudent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePresetTodate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePresetTodate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDiscountPreset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPricePC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDisplayOnline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDisplayPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDisplayOnlineAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUnDisplayOnlineAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDisplayPriceAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUnDisplayPriceAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
