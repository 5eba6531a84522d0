using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace LanviRix.Forms.Modules.Employees
{
    using System.Drawing;

    partial class frmList
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmList));
            this.layoutControlItem71.Control = this.dtSatStart;
            this.layoutControlItem71.Location = new System.Drawing.Point(340, 136);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Size = new System.Drawing.Size(173, 34);
            this.layoutControlItem71.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem71.TextVisible = false;
            // 
            // layoutControlItem72
            // 
            this.layoutControlItem72.Control = this.dtSatEnd;
            this.layoutControlItem72.Location = new System.Drawing.Point(340, 170);
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlItem72.Size = new System.Drawing.Size(173, 34);
            this.layoutControlItem72.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem72.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.chkWorkDaySun;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 204);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(170, 34);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.btnSetDefaultHours;
            this.layoutControlItem44.Location = new System.Drawing.Point(170, 238);
            this.layoutControlItem44.MinSize = new System.Drawing.Size(137, 68);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(170, 68);
            this.layoutControlItem44.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextVisible = false;
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.dtSunStart;
            this.layoutControlItem63.Location = new System.Drawing.Point(0, 238);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(170, 34);
            this.layoutControlItem63.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem63.TextVisible = false;
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.dtSunEnd;
            this.layoutControlItem64.Location = new System.Drawing.Point(0, 272);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(170, 34);
            this.layoutControlItem64.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem64.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.btnEveryDay;
            this.layoutControlItem12.Location = new System.Drawing.Point(340, 238);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(81, 68);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(173, 68);
            this.layoutControlItem12.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(170, 204);
            this.emptySpaceItem6.MinSize = new System.Drawing.Size(1, 24);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(343, 34);
            this.emptySpaceItem6.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 306);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(513, 18);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // tabContract
            // 
            this.tabContract.AppearanceItemCaption.Font = ((global::System.Drawing.Font)(resources.GetObject("tabContract.AppearanceItemCaption.Font")));
            this.tabContract.AppearanceItemCaption.Options.UseFont = true;
            this.tabContract.AppearanceTabPage.Header.Font = ((global::System.Drawing.Font)(resources.GetObject("tabContract.AppearanceTabPage.Header.Font")));
            this.tabContract.AppearanceTabPage.Header.Options.UseFont = true;
            this.tabContract.AppearanceTabPage.Header.Options.UseTextOptions = true;
            this.tabContract.AppearanceTabPage.Header.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.tabContract.AppearanceTabPage.Header.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Center;
            this.tabContract.Location = new System.Drawing.Point(0, 385);
            this.tabContract.Name = "tabContract";
            this.tabContract.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 20, 3);
            this.tabContract.SelectedTabPage = this.layoutControlOption;
            this.tabContract.SelectedTabPageIndex = 2;
            this.tabContract.Size = new System.Drawing.Size(525, 460);
            this.tabContract.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlContract,
            this.layoutControlService,
            this.layoutControlOption});
            // 
            // layoutControlOption
            // 
            this.layoutControlOption.AppearanceTabPage.Header.Font = ((global::System.Drawing.Font)(resources.GetObject("layoutControlOption.AppearanceTabPage.Header.Font")));
            this.layoutControlOption.AppearanceTabPage.Header.Options.UseFont = true;
            this.layoutControlOption.AppearanceTabPage.HeaderActive.Font = ((global::System.Drawing.Font)(resources.GetObject("layoutControlOption.AppearanceTabPage.HeaderActive.Font")));
            this.layoutControlOption.AppearanceTabPage.HeaderActive.Options.UseFont = true;
            this.layoutControlOption.AppearanceTabPage.HeaderDisabled.Font = ((global::System.Drawing.Font)(resources.GetObject("layoutControlOption.AppearanceTabPage.HeaderDisabled.Font")));
            this.layoutControlOption.AppearanceTabPage.HeaderDisabled.Options.UseFont = true;
            this.layoutControlOption.AppearanceTabPage.HeaderHotTracked.Font = ((global::System.Drawing.Font)(resources.GetObject("layoutControlOption.AppearanceTabPage.HeaderHotTracked.Font")));
            this.layoutControlOption.AppearanceTabPage.HeaderHotTracked.Options.UseFont = true;
            this.layoutControlOption.AppearanceTabPage.HeaderHotTracked.Options.UseTextOptions = true;
            this.layoutControlOption.AppearanceTabPage.HeaderHotTracked.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlOption.AppearanceTabPage.HeaderHotTracked.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Center;
            this.layoutControlOption.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem24,
            this.layoutControlItem28,
            this.layoutControlItem29});
            this.layoutControlOption.Location = new System.Drawing.Point(0, 0);
            this.layoutControlOption.Name = "layoutControlOption";
            this.layoutControlOption.Size = new System.Drawing.Size(513, 399);
            this.layoutControlOption.TabPageWidth = 150;
            resources.ApplyResources(this.layoutControlOption, "layoutControlOption");
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.gridRole;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(513, 356);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.btnAddRole;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 356);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(256, 43);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.btnRemoveRole;
            this.layoutControlItem29.Location = new System.Drawing.Point(256, 356);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(257, 43);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlContract
            // 
            this.layoutControlContract.AppearanceTabPage.HeaderHotTracked.Font = ((global::System.Drawing.Font)(resources.GetObject("layoutControlContract.AppearanceTabPage.HeaderHotTracked.Font")));
            this.layoutControlContract.AppearanceTabPage.HeaderHotTracked.Options.UseFont = true;
            this.layoutControlContract.AppearanceTabPage.HeaderHotTracked.Options.UseTextOptions = true;
            this.layoutControlContract.AppearanceTabPage.HeaderHotTracked.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlContract.AppearanceTabPage.HeaderHotTracked.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Center;
            this.layoutControlContract.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlGroup8,
            this.layoutControlItem41,
            this.layoutControlItem43,
            this.layoutControlItem42,
            this.layoutControlItem73,
            this.layoutControlItem54,
            this.layoutControlItem76,
            this.layoutControlItem74,
            this.layoutControlItem57,
            this.layoutControlItem77,
            this.layoutControlItem27,
            this.layoutControlItem48,
            this.layoutControlItem46,
            this.layoutControlItem49,
            this.layoutControlItem47,
            this.layoutControlGroup7,
            this.emptySpaceItem3});
            this.layoutControlContract.Location = new System.Drawing.Point(0, 0);
            this.layoutControlContract.Name = "layoutControlContract";
            this.layoutControlContract.Size = new System.Drawing.Size(513, 399);
            this.layoutControlContract.TabPageWidth = 150;
            resources.ApplyResources(this.layoutControlContract, "layoutControlContract");
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Font = ((global::System.Drawing.Font)(resources.GetObject("layoutControlItem9.AppearanceItemCaption.Font")));
            this.layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem9.Control = this.txtSalaryPercent;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(513, 34);
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(60, 18);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.AppearanceGroup.BackColor = ((global::System.Drawing.Color)(resources.GetObject("layoutControlGroup8.AppearanceGroup.BackColor")));
            this.layoutControlGroup8.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup8.AppearanceTabPage.PageClient.BackColor = ((global::System.Drawing.Color)(resources.GetObject("layoutControlGroup8.AppearanceTabPage.PageClient.BackColor")));
            this.layoutControlGroup8.AppearanceTabPage.PageClient.Options.UseBackColor = true;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.layoutControlItem75,
            this.layoutControlItem78,
            this.layoutControlItem79,
            this.layoutControlItem80,
            this.layoutControlItem81});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 34);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup8.ShowInCustomizationForm = false;
            this.layoutControlGroup8.Size = new System.Drawing.Size(513, 74);
            this.layoutControlGroup8.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.radSalaryDefault;
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(140, 34);
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.radBonus;
            this.layoutControlItem34.Location = new System.Drawing.Point(140, 0);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(209, 34);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem75
            // 
            this.layoutControlItem75.Control = this.txtSalaryBonus;
            this.layoutControlItem75.Location = new System.Drawing.Point(349, 0);
            this.layoutControlItem75.Name = "layoutControlItem75";
            this.layoutControlItem75.Size = new System.Drawing.Size(158, 34);
            this.layoutControlItem75.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem75.TextVisible = false;
            // 
            // layoutControlItem78
            // 
            this.layoutControlItem78.Control = this.radCheck;
            this.layoutControlItem78.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem78.Name = "layoutControlItem78";
            this.layoutControlItem78.Size = new System.Drawing.Size(140, 34);
            this.layoutControlItem78.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem78.TextVisible = false;
            // 
            // layoutControlItem79
            // 
            this.layoutControlItem79.Control = this.txtSalaryCheck;
            this.layoutControlItem79.Location = new System.Drawing.Point(140, 34);
            this.layoutControlItem79.Name = "layoutControlItem79";
            this.layoutControlItem79.Size = new System.Drawing.Size(112, 34);
            this.layoutControlItem79.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem79.TextVisible = false;
            // 
            // layoutControlItem80
            // 
            this.layoutControlItem80.Control = this.radCash;
            this.layoutControlItem80.Location = new System.Drawing.Point(252, 34);
            this.layoutControlItem80.Name = "layoutControlItem80";
            this.layoutControlItem80.Size = new System.Drawing.Size(97, 34);
            this.layoutControlItem80.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem80.TextVisible = false;
            // 
            // layoutControlItem81
            // 
            this.layoutControlItem81.Control = this.txtSalaryCash;
            this.layoutControlItem81.Location = new System.Drawing.Point(349, 34);
            this.layoutControlItem81.Name = "layoutControlItem81";
            this.layoutControlItem81.Size = new System.Drawing.Size(158, 34);
            this.layoutControlItem81.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem81.TextVisible = false;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.AppearanceItemCaption.Font = ((global::System.Drawing.Font)(resources.GetObject("layoutControlItem41.AppearanceItemCaption.Font")));
            this.layoutControlItem41.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem41.Control = this.txtTip;
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 108);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(256, 34);
            resources.ApplyResources(this.layoutControlItem41, "layoutControlItem41");
            this.layoutControlItem41.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem41.TextSize = new System.Drawing.Size(60, 18);
            this.layoutControlItem41.TextToControlDistance = 5;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.chkTipCash;
            this.layoutControlItem43.Location = new System.Drawing.Point(256, 108);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(128, 34);
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextVisible = false;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.chkTipCheck;
            this.layoutControlItem42.Location = new System.Drawing.Point(384, 108);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(129, 34);
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextVisible = false;
            // 
            // layoutControlItem73
            // 
            this.layoutControlItem73.AppearanceItemCaption.Font = ((global::System.Drawing.Font)(resources.GetObject("layoutControlItem73.AppearanceItemCaption.Font")));
            this.layoutControlItem73.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem73.Control = this.txtHour;
            this.layoutControlItem73.Location = new System.Drawing.Point(0, 142);
            this.layoutControlItem73.Name = "layoutControlItem73";
            this.layoutControlItem73.Size = new System.Drawing.Size(256, 34);
            resources.ApplyResources(this.layoutControlItem73, "layoutControlItem73");
            this.layoutControlItem73.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem73.TextSize = new System.Drawing.Size(60, 18);
            this.layoutControlItem73.TextToControlDistance = 5;
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.label10;
            this.layoutControlItem54.Location = new System.Drawing.Point(256, 142);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(128, 34);
            this.layoutControlItem54.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem54.TextVisible = false;
            // 
            // layoutControlItem76
            // 
            this.layoutControlItem76.Control = this.chkHourComission;
            this.layoutControlItem76.Location = new System.Drawing.Point(384, 142);
            this.layoutControlItem76.Name = "layoutControlItem76";
            this.layoutControlItem76.Size = new System.Drawing.Size(129, 34);
            this.layoutControlItem76.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem76.TextVisible = false;
            // 
            // layoutControlItem74
            // 
            this.layoutControlItem74.AppearanceItemCaption.Font = ((global::System.Drawing.Font)(resources.GetObject("layoutControlItem74.AppearanceItemCaption.Font")));
            this.layoutControlItem74.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem74.Control = this.txtDay;
            this.layoutControlItem74.Location = new System.Drawing.Point(0, 176);
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlItem74.Size = new System.Drawing.Size(256, 34);
            resources.ApplyResources(this.layoutControlItem74, "layoutControlItem74");
            this.layoutControlItem74.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem74.TextSize = new System.Drawing.Size(60, 18);
            this.layoutControlItem74.TextToControlDistance = 5;
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.label11;
            this.layoutControlItem57.Location = new System.Drawing.Point(256, 176);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(128, 34);
            this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem57.TextVisible = false;
            // 
            // layoutControlItem77
            // 
            this.layoutControlItem77.Control = this.chkDayComission;
            this.layoutControlItem77.Location = new System.Drawing.Point(384, 176);
            this.layoutControlItem77.Name = "layoutControlItem77";
            this.layoutControlItem77.Size = new System.Drawing.Size(129, 34);
            this.layoutControlItem77.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem77.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.txtProductBonus;
            resources.ApplyResources(this.layoutControlItem27, "layoutControlItem27");
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 210);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(513, 34);
            this.layoutControlItem27.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(135, 18);
            this.layoutControlItem27.TextToControlDistance = 5;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.labelControl4;
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 244);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(359, 23);
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextVisible = false;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.labelControl2;
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 267);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(359, 23);
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextVisible = false;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.lblLastYear;
            this.layoutControlItem49.Location = new System.Drawing.Point(359, 244);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(154, 23);
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextVisible = false;
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.lblThisYear;
            this.layoutControlItem47.Location = new System.Drawing.Point(359, 267);
            this.layoutControlItem47.MinSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(154, 23);
            this.layoutControlItem47.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.TextVisible = false;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.AppearanceGroup.Font = ((global::System.Drawing.Font)(resources.GetObject("layoutControlGroup7.AppearanceGroup.Font")));
            this.layoutControlGroup7.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem56,
            this.layoutControlItem58});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 290);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup7.Size = new System.Drawing.Size(513, 91);
            resources.ApplyResources(this.layoutControlGroup7, "layoutControlGroup7");
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.label1;
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(248, 24);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.label9;
            this.layoutControlItem32.Location = new System.Drawing.Point(248, 0);
            this.layoutControlItem32.MaxSize = new Size(0, 24);
            this.layoutControlItem32.MinSize = new Size(24, 24);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(253, 24);
            this.layoutControlItem32.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.colorBackground;
            this.layoutControlItem56.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(248, 34);
            this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem56.TextVisible = false;
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.colorFore;
            this.layoutControlItem58.Location = new System.Drawing.Point(248, 24);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(253, 34);
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 381);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(513, 18);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlService
            // 
            this.layoutControlService.AppearanceTabPage.HeaderHotTracked.Font = ((global::System.Drawing.Font)(resources.GetObject("layoutControlService.AppearanceTabPage.HeaderHotTracked.Font")));
            this.layoutControlService.AppearanceTabPage.HeaderHotTracked.Options.UseFont = true;
            this.layoutControlService.AppearanceTabPage.HeaderHotTracked.Options.UseTextOptions = true;
            this.layoutControlService.AppearanceTabPage.HeaderHotTracked.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlService.AppearanceTabPage.HeaderHotTracked.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Center;
            this.layoutControlService.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem25});
            this.layoutControlService.Location = new System.Drawing.Point(0, 0);
            this.layoutControlService.Name = "layoutControlService";
            this.layoutControlService.Size = new System.Drawing.Size(513, 399);
            this.layoutControlService.TabPageWidth = 150;
            resources.ApplyResources(this.layoutControlService, "layoutControlService");
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.gridService;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(513, 399);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.sbtnTechNext;
            this.layoutControlItem55.Location = new System.Drawing.Point(1235, 845);
            this.layoutControlItem55.MaxSize = new System.Drawing.Size(94, 58);
            this.layoutControlItem55.MinSize = new System.Drawing.Size(94, 58);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(94, 58);
            this.layoutControlItem55.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem55.TextVisible = false;
            // 
            // frmList
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.LayoutControl);
            this.Name = "frmList";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmList_Load);

            ((System.ComponentModel.ISupportInitialize)(this.LayoutControl)).EndInit();
            this.LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkOwner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTxtSSN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalaryCash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalaryCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalaryBonus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorFore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorBackground.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWorkDaySun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWorkDaySat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWorkDayFri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWorkDayThur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWorkDayWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWorkDayTues.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWorkDayMon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkByHour.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDayComission.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHourComission.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHour.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTipCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTipCash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalaryPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptAvatar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSatEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSatStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtWedEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtWedStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFriEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFriStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTuesdayEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTuesdayStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSunEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSunStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtThursEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtThursStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMonDayEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMonDayStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRoleManager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTxtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTxtZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNickName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDOB.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDOB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductBonus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SSN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlWorkTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabContract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlContract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem81)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem73)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem76)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
