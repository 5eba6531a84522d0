namespace LanviRix.Forms.Modules.Orders
{
    partial class frmOrder
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrder));
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            label10 = new System.Windows.Forms.Label();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            timerCheckService = new System.Windows.Forms.Timer(components);
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            lblCustomer = new DevExpress.XtraEditors.LabelControl();
            lblEmployee = new System.Windows.Forms.Label();
            sbtnEditCustomer = new DevExpress.XtraEditors.SimpleButton();
            sbtnCombine = new DevExpress.XtraEditors.SimpleButton();
            lblReward = new System.Windows.Forms.Label();
            lblTicket = new System.Windows.Forms.Label();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            lblCash = new DevExpress.XtraEditors.TextEdit();
            lblTransID = new System.Windows.Forms.Label();
            lblGift = new DevExpress.XtraEditors.TextEdit();
            lblChange = new DevExpress.XtraEditors.TextEdit();
            lblPaid = new DevExpress.XtraEditors.TextEdit();
            lblCheck = new DevExpress.XtraEditors.TextEdit();
            lblTurn = new System.Windows.Forms.Label();
            lblCredit = new DevExpress.XtraEditors.TextEdit();
            label4 = new System.Windows.Forms.Label();
            txtBarcode = new DevExpress.XtraEditors.TextEdit();
            sbtnCoupon = new DevExpress.XtraEditors.SimpleButton();
            tableLayoutPanel3 = new Controls.MyTableLayoutPanel();
            sbtnSave = new DevExpress.XtraEditors.SimpleButton();
            sbtnRechargeGiftCard = new DevExpress.XtraEditors.SimpleButton();
            sbtnService = new DevExpress.XtraEditors.SimpleButton();
            sbtnProduct = new DevExpress.XtraEditors.SimpleButton();
            sbtnTechnician = new DevExpress.XtraEditors.SimpleButton();
            sbtnNext = new DevExpress.XtraEditors.SimpleButton();
            sbtnSellGiftCard = new DevExpress.XtraEditors.SimpleButton();
            sbtnExit = new DevExpress.XtraEditors.SimpleButton();
            tableLayoutService = new Controls.MyTableLayoutPanel();
            tableLayoutCategory = new Controls.MyTableLayoutPanel();
            flowLayoutReceipt = new System.Windows.Forms.FlowLayoutPanel();
            sbtnRedeem = new DevExpress.XtraEditors.SimpleButton();
            sbtnDiscount = new DevExpress.XtraEditors.SimpleButton();
            sbtnPayCheck = new DevExpress.XtraEditors.SimpleButton();
            sbtnPayGift = new DevExpress.XtraEditors.SimpleButton();
            sbtnClearAll = new DevExpress.XtraEditors.SimpleButton();
            sbtnPayCredit = new DevExpress.XtraEditors.SimpleButton();
            sbtnPayCash = new DevExpress.XtraEditors.SimpleButton();
            sbtnPrint = new DevExpress.XtraEditors.SimpleButton();
            sbtnTip = new DevExpress.XtraEditors.SimpleButton();
            sbtnReceiptNext = new DevExpress.XtraEditors.SimpleButton();
            sbtnReceiptPrev = new DevExpress.XtraEditors.SimpleButton();
            tableLayoutPanel2 = new Controls.MyTableLayoutPanel();
            sbtnChangeTechnician = new DevExpress.XtraEditors.SimpleButton();
            sbtnCustomer = new DevExpress.XtraEditors.SimpleButton();
            sbtnServiceItems = new DevExpress.XtraEditors.SimpleButton();
            sbtnProductItems = new DevExpress.XtraEditors.SimpleButton();
            sbtnTableProducts = new DevExpress.XtraEditors.SimpleButton();
            sbtnPrev = new DevExpress.XtraEditors.SimpleButton();
            sbtnCatNext = new DevExpress.XtraEditors.SimpleButton();
            sbtnCatPrev = new DevExpress.XtraEditors.SimpleButton();
            lblTotal = new System.Windows.Forms.Label();
            lblTax = new System.Windows.Forms.Label();
            lblSubTotal = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroupPayment = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroupSumary = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlCash = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlCredit = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGift = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlCheck = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlPaid = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlChange = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem36).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lblCash.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblGift.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblChange.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblPaid.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblCheck.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblCredit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBarcode.Properties).BeginInit();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem20).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem26).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem28).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem29).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupPayment).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupSumary).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlCash).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlCredit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGift).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlCheck).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlPaid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlChange).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem30).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem22).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem25).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem24).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem23).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem31).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem32).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem33).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem34).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem35).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem37).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem38).BeginInit();
            base.SuspendLayout();
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 403);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(215, 112);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // label10
            // 
            resources.ApplyResources(label10, "label10");
            label10.Name = "label10";
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(321, 394);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(108, 38);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(214, 464);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(215, 27);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem36
            // 
            layoutControlItem36.Location = new System.Drawing.Point(214, 464);
            layoutControlItem36.Name = "layoutControlItem36";
            layoutControlItem36.Size = new System.Drawing.Size(107, 27);
            layoutControlItem36.TextSize = new System.Drawing.Size(50, 20);
            // 
            // timerCheckService
            // 
            timerCheckService.Interval = 3000;
            timerCheckService.Tick += new System.EventHandler(timerCheckService_Tick);
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(lblCustomer);
            layoutControl1.Controls.Add(lblEmployee);
            layoutControl1.Controls.Add(sbtnEditCustomer);
            layoutControl1.Controls.Add(sbtnCombine);
            layoutControl1.Controls.Add(lblReward);
            layoutControl1.Controls.Add(lblTicket);
            layoutControl1.Controls.Add(labelControl4);
            layoutControl1.Controls.Add(lblCash);
            layoutControl1.Controls.Add(lblTransID);
            layoutControl1.Controls.Add(lblGift);
            layoutControl1.Controls.Add(lblChange);
            layoutControl1.Controls.Add(lblPaid);
            layoutControl1.Controls.Add(lblCheck);
            layoutControl1.Controls.Add(lblTurn);
            layoutControl1.Controls.Add(lblCredit);
            layoutControl1.Controls.Add(label4);
            layoutControl1.Controls.Add(txtBarcode);
            layoutControl1.Controls.Add(sbtnCoupon);
            layoutControl1.Controls.Add(tableLayoutPanel3);
            layoutControl1.Controls.Add(sbtnExit);
            layoutControl1.Controls.Add(tableLayoutService);
            layoutControl1.Controls.Add(tableLayoutCategory);
            layoutControl1.Controls.Add(flowLayoutReceipt);
            layoutControl1.Controls.Add(sbtnRedeem);
            layoutControl1.Controls.Add(sbtnDiscount);
            layoutControl1.Controls.Add(sbtnPayCheck);
            layoutControl1.Controls.Add(sbtnPayGift);
            layoutControl1.Controls.Add(sbtnClearAll);
            layoutControl1.Controls.Add(sbtnPayCredit);
            layoutControl1.Controls.Add(sbtnPayCash);
            layoutControl1.Controls.Add(sbtnPrint);
            layoutControl1.Controls.Add(sbtnTip);
            layoutControl1.Controls.Add(sbtnReceiptNext);
            layoutControl1.Controls.Add(sbtnReceiptPrev);
            layoutControl1.Controls.Add(tableLayoutPanel2);
            layoutControl1.Controls.Add(sbtnCatNext);
            layoutControl1.Controls.Add(sbtnCatPrev);
            layoutControl1.Controls.Add(lblTotal);
            layoutControl1.Controls.Add(lblTax);
            layoutControl1.Controls.Add(lblSubTotal);
            layoutControl1.Controls.Add(label2);
            layoutControl1.Controls.Add(label3);
            layoutControl1.Controls.Add(label1);
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsView.ShareLookAndFeelWithChildren = false;
            layoutControl1.Root = layoutControlGroup1;
            // 
            // lblCustomer
            // 
            lblCustomer.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("lblCustomer.Appearance.BackColor");
            lblCustomer.Appearance.Font = (System.Drawing.Font)resources.GetObject("lblCustomer.Appearance.Font");
            resources.ApplyResources(lblCustomer, "lblCustomer");
            lblCustomer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            lblCustomer.Name = "lblCustomer";
            lblCustomer.Click += new System.EventHandler(lblCustomer_Click);
            // 
            // lblEmployee
            // 
            lblEmployee.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            lblEmployee.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(lblEmployee, "lblEmployee");
            lblEmployee.ForeColor = System.Drawing.Color.Black;
            lblEmployee.Name = "lblEmployee";
            // 
            // sbtnEditCustomer
            // 
            sbtnEditCustomer.Appearance.Font = (System.Drawing.Font)resources.GetObject("sbtnEditCustomer.Appearance.Font");
            sbtnEditCustomer.Appearance.Options.UseFont = true;
            resources.ApplyResources(sbtnEditCustomer, "sbtnEditCustomer");
            sbtnEditCustomer.Name = "sbtnEditCustomer";
            sbtnEditCustomer.Click += new System.EventHandler(sbtnEditCustomer_Click);
            // 
            // sbtnCombine
            // 
            sbtnCombine.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("sbtnCombine.Appearance.BackColor");
            sbtnCombine.Appearance.BackColor2 = (System.Drawing.Color)resources.GetObject("sbtnCombine.Appearance.BackColor2");
            sbtnCombine.Appearance.Font = (System.Drawing.Font)resources.GetObject("sbtnCombine.Appearance.Font");
            sbtnCombine.Appearance.ForeColor = (System.Drawing.Color)resources.GetObject("sbtnCombine.Appearance.ForeColor");
            sbtnCombine.Appearance.Options.UseBackColor = true;
            sbtnCombine.Appearance.Options.UseFont = true;
            sbtnCombine.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(sbtnCombine, "sbtnCombine");
            sbtnCombine.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            sbtnCombine.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            sbtnCombine.Name = "sbtnCombine";
            sbtnCombine.Tag = "";
            sbtnCombine.Click += new System.EventHandler(sbtnCombine_Click);
            // 
            // lblReward
            // 
            lblReward.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            lblReward.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(lblReward, "lblReward");
            lblReward.ForeColor = System.Drawing.Color.Black;
            lblReward.Name = "lblReward";
            // 
            // lblTicket
            // 
            lblTicket.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            lblTicket.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(lblTicket, "lblTicket");
            lblTicket.ForeColor = System.Drawing.Color.Black;
            lblTicket.Name = "lblTicket";
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControl4.Appearance.Font");
            labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(labelControl4, "labelControl4");
            labelControl4.Name = "labelControl4";
            // 
            // lblCash
            // 
            resources.ApplyResources(lblCash, "lblCash");
            lblCash.Name = "lblCash";
            lblCash.Properties.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("lblCash.Properties.Appearance.BackColor");
            lblCash.Properties.Appearance.Font = (System.Drawing.Font)resources.GetObject("lblCash.Properties.Appearance.Font");
            lblCash.Properties.Appearance.ForeColor = (System.Drawing.Color)resources.GetObject("lblCash.Properties.Appearance.ForeColor");
            lblCash.Properties.Appearance.Options.UseBackColor = true;
            lblCash.Properties.Appearance.Options.UseFont = true;
            lblCash.Properties.Appearance.Options.UseForeColor = true;
            lblCash.Properties.Appearance.Options.UseTextOptions = true;
            lblCash.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblCash.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblCash.Properties.AppearanceReadOnly.BackColor = (System.Drawing.Color)resources.GetObject("lblCash.Properties.AppearanceReadOnly.BackColor");
            lblCash.Properties.AppearanceReadOnly.Font = (System.Drawing.Font)resources.GetObject("lblCash.Properties.AppearanceReadOnly.Font");
            lblCash.Properties.AppearanceReadOnly.ForeColor = (System.Drawing.Color)resources.GetObject("lblCash.Properties.AppearanceReadOnly.ForeColor");
            lblCash.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            lblCash.Properties.AppearanceReadOnly.Options.UseFont = true;
            lblCash.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            lblCash.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lblCash.Properties.ReadOnly = true;
            // 
            // lblTransID
            // 
            lblTransID.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            lblTransID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(lblTransID, "lblTransID");
            lblTransID.Name = "lblTransID";
            // 
            // lblGift
            // 
            resources.ApplyResources(lblGift, "lblGift");
            lblGift.Name = "lblGift";
            lblGift.Properties.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("lblGift.Properties.Appearance.BackColor");
            lblGift.Properties.Appearance.Font = (System.Drawing.Font)resources.GetObject("lblGift.Properties.Appearance.Font");
            lblGift.Properties.Appearance.ForeColor = (System.Drawing.Color)resources.GetObject("lblGift.Properties.Appearance.ForeColor");
            lblGift.Properties.Appearance.Options.UseBackColor = true;
            lblGift.Properties.Appearance.Options.UseFont = true;
            lblGift.Properties.Appearance.Options.UseForeColor = true;
            lblGift.Properties.Appearance.Options.UseTextOptions = true;
            lblGift.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblGift.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblGift.Properties.AppearanceReadOnly.BackColor = (System.Drawing.Color)resources.GetObject("lblGift.Properties.AppearanceReadOnly.BackColor");
            lblGift.Properties.AppearanceReadOnly.Font = (System.Drawing.Font)resources.GetObject("lblGift.Properties.AppearanceReadOnly.Font");
            lblGift.Properties.AppearanceReadOnly.ForeColor = (System.Drawing.Color)resources.GetObject("lblGift.Properties.AppearanceReadOnly.ForeColor");
            lblGift.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            lblGift.Properties.AppearanceReadOnly.Options.UseFont = true;
            lblGift.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            lblGift.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lblGift.Properties.ReadOnly = true;
            // 
            // lblChange
            // 
            resources.ApplyResources(lblChange, "lblChange");
            lblChange.Name = "lblChange";
            lblChange.Properties.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("lblChange.Properties.Appearance.BackColor");
            lblChange.Properties.Appearance.Font = (System.Drawing.Font)resources.GetObject("lblChange.Properties.Appearance.Font");
            lblChange.Properties.Appearance.Options.UseBackColor = true;
            lblChange.Properties.Appearance.Options.UseFont = true;
            lblChange.Properties.Appearance.Options.UseTextOptions = true;
            lblChange.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblChange.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblChange.Properties.AppearanceReadOnly.BackColor = (System.Drawing.Color)resources.GetObject("lblChange.Properties.AppearanceReadOnly.BackColor");
            lblChange.Properties.AppearanceReadOnly.Font = (System.Drawing.Font)resources.GetObject("lblChange.Properties.AppearanceReadOnly.Font");
            lblChange.Properties.AppearanceReadOnly.ForeColor = (System.Drawing.Color)resources.GetObject("lblChange.Properties.AppearanceReadOnly.ForeColor");
            lblChange.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            lblChange.Properties.AppearanceReadOnly.Options.UseFont = true;
            lblChange.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            lblChange.Properties.AutoHeight = (bool)resources.GetObject("lblChange.Properties.AutoHeight");
            lblChange.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lblChange.Properties.ReadOnly = true;
            // 
            // lblPaid
            // 
            resources.ApplyResources(lblPaid, "lblPaid");
            lblPaid.Name = "lblPaid";
            lblPaid.Properties.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("lblPaid.Properties.Appearance.BackColor");
            lblPaid.Properties.Appearance.Font = (System.Drawing.Font)resources.GetObject("lblPaid.Properties.Appearance.Font");
            lblPaid.Properties.Appearance.Options.UseBackColor = true;
            lblPaid.Properties.Appearance.Options.UseFont = true;
            lblPaid.Properties.Appearance.Options.UseTextOptions = true;
            lblPaid.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblPaid.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblPaid.Properties.AppearanceReadOnly.BackColor = (System.Drawing.Color)resources.GetObject("lblPaid.Properties.AppearanceReadOnly.BackColor");
            lblPaid.Properties.AppearanceReadOnly.Font = (System.Drawing.Font)resources.GetObject("lblPaid.Properties.AppearanceReadOnly.Font");
            lblPaid.Properties.AppearanceReadOnly.ForeColor = (System.Drawing.Color)resources.GetObject("lblPaid.Properties.AppearanceReadOnly.ForeColor");
            lblPaid.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            lblPaid.Properties.AppearanceReadOnly.Options.UseFont = true;
            lblPaid.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            lblPaid.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lblPaid.Properties.ReadOnly = true;
            // 
            // lblCheck
            // 
            resources.ApplyResources(lblCheck, "lblCheck");
            lblCheck.Name = "lblCheck";
            lblCheck.Properties.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("lblCheck.Properties.Appearance.BackColor");
            lblCheck.Properties.Appearance.Font = (System.Drawing.Font)resources.GetObject("lblCheck.Properties.Appearance.Font");
            lblCheck.Properties.Appearance.ForeColor = (System.Drawing.Color)resources.GetObject("lblCheck.Properties.Appearance.ForeColor");
            lblCheck.Properties.Appearance.Options.UseBackColor = true;
            lblCheck.Properties.Appearance.Options.UseFont = true;
            lblCheck.Properties.Appearance.Options.UseForeColor = true;
            lblCheck.Properties.Appearance.Options.UseTextOptions = true;
            lblCheck.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            lblCheck.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblCheck.Properties.AppearanceReadOnly.BackColor = (System.Drawing.Color)resources.GetObject("lblCheck.Properties.AppearanceReadOnly.BackColor");
            lblCheck.Properties.AppearanceReadOnly.Font = (System.Drawing.Font)resources.GetObject("lblCheck.Properties.AppearanceReadOnly.Font");
            lblCheck.Properties.AppearanceReadOnly.ForeColor = (System.Drawing.Color)resources.GetObject("lblCheck.Properties.AppearanceReadOnly.ForeColor");
            lblCheck.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            lblCheck.Properties.AppearanceReadOnly.Options.UseFont = true;
            lblCheck.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            lblCheck.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            lblCheck.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblCheck.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblCheck.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lblCheck.Properties.ReadOnly = true;
            // 
            // lblTurn
            // 
            lblTurn.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            lblTurn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(lblTurn, "lblTurn");
            lblTurn.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            lblTurn.Name = "lblTurn";
            // 
            // lblCredit
            // 
            resources.ApplyResources(lblCredit, "lblCredit");
            lblCredit.Name = "lblCredit";
            lblCredit.Properties.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("lblCredit.Properties.Appearance.BackColor");
            lblCredit.Properties.Appearance.Font = (System.Drawing.Font)resources.GetObject("lblCredit.Properties.Appearance.Font");
            lblCredit.Properties.Appearance.ForeColor = (System.Drawing.Color)resources.GetObject("lblCredit.Properties.Appearance.ForeColor");
            lblCredit.Properties.Appearance.Options.UseBackColor = true;
            lblCredit.Properties.Appearance.Options.UseFont = true;
            lblCredit.Properties.Appearance.Options.UseForeColor = true;
            lblCredit.Properties.Appearance.Options.UseTextOptions = true;
            lblCredit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblCredit.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblCredit.Properties.AppearanceReadOnly.BackColor = (System.Drawing.Color)resources.GetObject("lblCredit.Properties.AppearanceReadOnly.BackColor");
            lblCredit.Properties.AppearanceReadOnly.Font = (System.Drawing.Font)resources.GetObject("lblCredit.Properties.AppearanceReadOnly.Font");
            lblCredit.Properties.AppearanceReadOnly.ForeColor = (System.Drawing.Color)resources.GetObject("lblCredit.Properties.AppearanceReadOnly.ForeColor");
            lblCredit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            lblCredit.Properties.AppearanceReadOnly.Options.UseFont = true;
            lblCredit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            lblCredit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lblCredit.Properties.ReadOnly = true;
            // 
            // label4
            // 
            label4.Image = (System.Drawing.Image)LanviRix.Properties.Resources.barcode_scanner;
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // txtBarcode
            // 
            resources.ApplyResources(txtBarcode, "txtBarcode");
            txtBarcode.Name = "txtBarcode";
            txtBarcode.Properties.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("txtBarcode.Properties.Appearance.BackColor");
            txtBarcode.Properties.Appearance.BackColor2 = (System.Drawing.Color)resources.GetObject("txtBarcode.Properties.Appearance.BackColor2");
            txtBarcode.Properties.Appearance.BorderColor = (System.Drawing.Color)resources.GetObject("txtBarcode.Properties.Appearance.BorderColor");
            txtBarcode.Properties.Appearance.Font = (System.Drawing.Font)resources.GetObject("txtBarcode.Properties.Appearance.Font");
            txtBarcode.Properties.Appearance.ForeColor = (System.Drawing.Color)resources.GetObject("txtBarcode.Properties.Appearance.ForeColor");
            txtBarcode.Properties.Appearance.Options.UseBackColor = true;
            txtBarcode.Properties.Appearance.Options.UseBorderColor = true;
            txtBarcode.Properties.Appearance.Options.UseFont = true;
            txtBarcode.Properties.Appearance.Options.UseForeColor = true;
            txtBarcode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            txtBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtBarcode_KeyPress);
            // 
            // sbtnCoupon
            // 
            sbtnCoupon.Appearance.Font = (System.Drawing.Font)resources.GetObject("sbtnCoupon.Appearance.Font");
            sbtnCoupon.Appearance.Options.UseFont = true;
            resources.ApplyResources(sbtnCoupon, "sbtnCoupon");
            sbtnCoupon.Image = (System.Drawing.Image)LanviRix.Properties.Resources.money;
            sbtnCoupon.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            sbtnCoupon.Name = "sbtnCoupon";
            sbtnCoupon.Click += new System.EventHandler(sbtnCoupon_Click);
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(tableLayoutPanel3, "tableLayoutPanel3");
            tableLayoutPanel3.Controls.Add(sbtnSave, 0, 0);
            tableLayoutPanel3.Controls.Add(sbtnRechargeGiftCard, 2, 0);
            tableLayoutPanel3.Controls.Add(sbtnService, 3, 0);
            tableLayoutPanel3.Controls.Add(sbtnProduct, 4, 0);
            tableLayoutPanel3.Controls.Add(sbtnTechnician, 5, 0);
            tableLayoutPanel3.Controls.Add(sbtnNext, 6, 0);
            tableLayoutPanel3.Controls.Add(sbtnSellGiftCard, 1, 0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // sbtnSave
            // 
            sbtnSave.Appearance.Font = (System.Drawing.Font)resources.GetObject("sbtnSave.Appearance.Font");
            sbtnSave.Appearance.ForeColor = (System.Drawing.Color)resources.GetObject("sbtnSave.Appearance.ForeColor");
            sbtnSave.Appearance.Options.UseFont = true;
            sbtnSave.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(sbtnSave, "sbtnSave");
            sbtnSave.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            sbtnSave.Name = "sbtnSave";
            sbtnSave.Click += new System.EventHandler(sbtnSave_Click);
            // 
            // sbtnRechargeGiftCard
            // 
            sbtnRechargeGiftCard.Appearance.Font = (System.Drawing.Font)resources.GetObject("sbtnRechargeGiftCard.Appearance.Font");
            sbtnRechargeGiftCard.Appearance.Options.UseFont = true;
            resources.ApplyResources(sbtnRechargeGiftCard, "sbtnRechargeGiftCard");
            sbtnRechargeGiftCard.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            sbtnRechargeGiftCard.Name = "sbtnRechargeGiftCard";
            sbtnRechargeGiftCard.Click += new System.EventHandler(sbtnRechargeGiftCard_Click);
            // 
            // sbtnService
            // 
            sbtnService.Appearance.Font = (System.Drawing.Font)resources.GetObject("sbtnService.Appearance.Font");
            sbtnService.Appearance.Options.UseFont = true;
            resources.ApplyResources(sbtnService, "sbtnService");
            sbtnService.Name = "sbtnService";
            sbtnService.StyleController = layoutControl1;
            sbtnService.Click += new System.EventHandler(sbtnService_Click);
            // 
            // sbtnProduct
            // 
            sbtnProduct.Appearance.Font = (System.Drawing.Font)resources.GetObject("sbtnProduct.Appearance.Font");
            sbtnProduct.Appearance.Options.UseFont = true;
            resources.ApplyResources(sbtnProduct, "sbtnProduct");
            sbtnProduct.Name = "sbtnProduct";
            sbtnProduct.StyleController = layoutControl1;
            sbtnProduct.Click += new System.EventHandler(sbtnProduct_Click);
            // 
            // sbtnTechnician
            // 
            sbtnTechnician.Appearance.Font = (System.Drawing.Font)resources.GetObject("sbtnTechnician.Appearance.Font");
            sbtnTechnician.Appearance.Options.UseFont = true;
            resources.ApplyResources(sbtnTechnician, "sbtnTechnician");
            sbtnTechnician.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            sbtnTechnician.Name = "sbtnTechnician";
            sbtnTechnician.StyleController = layoutControl1;
            sbtnTechnician.Click += new System.EventHandler(sbtnTechnician_Click);
            // 
            // sbtnNext
            // 
            resources.ApplyResources(sbtnNext, "sbtnNext");
            sbtnNext.Image = (System.Drawing.Image)LanviRix.Properties.Resources.button_down;
            sbtnNext.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            sbtnNext.Name = "sbtnNext";
            sbtnNext.Click += new System.EventHandler(sbtnNext_Click);
            // 
            // sbtnSellGiftCard
            // 
            sbtnSellGiftCard.Appearance.Font = (System.Drawing.Font)resources.GetObject("sbtnSellGiftCard.Appearance.Font");
            sbtnSellGiftCard.Appearance.Options.UseFont = true;
            resources.ApplyResources(sbtnSellGiftCard, "sbtnSellGiftCard");
            sbtnSellGiftCard.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            sbtnSellGiftCard.Name = "sbtnSellGiftCard";
            sbtnSellGiftCard.Click += new System.EventHandler(sbtnSellGiftCard_Click);
            // 
            // sbtnExit
            // 
            sbtnExit.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("sbtnExit.Appearance.BackColor");
            sbtnExit.Appearance.BackColor2 = (System.Drawing.Color)resources.GetObject("sbtnExit.Appearance.BackColor2");
            sbtnExit.Appearance.BorderColor = (System.Drawing.Color)resources.GetObject("sbtnExit.Appearance.BorderColor");
            sbtnExit.Appearance.Font = (System.Drawing.Font)resources.GetObject("sbtnExit.Appearance.Font");
            sbtnExit.Appearance.ForeColor = (System.Drawing.Color)resources.GetObject("sbtnExit.Appearance.ForeColor");
            sbtnExit.Appearance.Options.UseBackColor = true;
            sbtnExit.Appearance.Options.UseBorderColor = true;
            sbtnExit.Appearance.Options.UseFont = true;
            sbtnExit.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(sbtnExit, "sbtnExit");
            sbtnExit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            sbtnExit.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            sbtnExit.Name = "sbtnExit";
            sbtnExit.Tag = "";
            sbtnExit.Click += new System.EventHandler(sbtnExit_Click);
            // 
            // tableLayoutService
            // 
            tableLayoutService.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            resources.ApplyResources(tableLayoutService, "tableLayoutService");
            tableLayoutService.Name = "tableLayoutService";
            // 
            // tableLayoutCategory
            // 
            tableLayoutCategory.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            resources.ApplyResources(tableLayoutCategory, "tableLayoutCategory");
            tableLayoutCategory.Name = "tableLayoutCategory";
            // 
            // flowLayoutReceipt
            // 
            flowLayoutReceipt.BackgroundImage = (System.Drawing.Image)LanviRix.Properties.Resources.bg_receipt;
            flowLayoutReceipt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(flowLayoutReceipt, "flowLayoutReceipt");
            flowLayoutReceipt.Name = "flowLayoutReceipt";
            // 
            // sbtnRedeem
            // 
            sbtnRedeem.Appearance.Font = (System.Drawing.Font)resources.GetObject("sbtnRedeem.Appearance.Font");
            sbtnRedeem.Appearance.Options.UseFont = true;
            resources.ApplyResources(sbtnRedeem, "sbtnRedeem");
            sbtnRedeem.Image = (System.Drawing.Image)LanviRix.Properties.Resources.money;
            sbtnRedeem.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            sbtnRedeem.Name = "sbtnRedeem";
            sbtnRedeem.Click += new System.EventHandler(sbtnRedeem_Click);
            // 
            // sbtnDiscount
            // 
            sbtnDiscount.Appearance.Font = (System.Drawing.Font)resources.GetObject("sbtnDiscount.Appearance.Font");
            sbtnDiscount.Appearance.Options.UseFont = true;
            resources.ApplyResources(sbtnDiscount, "sbtnDiscount");
            sbtnDiscount.Image = (System.Drawing.Image)LanviRix.Properties.Resources.money;
            sbtnDiscount.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            sbtnDiscount.Name = "sbtnDiscount";
            sbtnDiscount.Click += new System.EventHandler(sbtnDiscount_Click);
            // 
            // sbtnPayCheck
            // 
            sbtnPayCheck.Appearance.Font = (System.Drawing.Font)resources.GetObject("sbtnPayCheck.Appearance.Font");
            sbtnPayCheck.Appearance.Options.UseFont = true;
            resources.ApplyResources(sbtnPayCheck, "sbtnPayCheck");
            sbtnPayCheck.Image = (System.Drawing.Image)LanviRix.Properties.Resources.check;
            sbtnPayCheck.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            sbtnPayCheck.Name = "sbtnPayCheck";
            sbtnPayCheck.Click += new System.EventHandler(sbtnPayCheck_Click);
            // 
            // sbtnPayGift
            // 
            sbtnPayGift.Appearance.Font = (System.Drawing.Font)resources.GetObject("sbtnPayGift.Appearance.Font");
            sbtnPayGift.Appearance.Options.UseFont = true;
            resources.ApplyResources(sbtnPayGift, "sbtnPayGift");
            sbtnPayGift.Image = (System.Drawing.Image)LanviRix.Properties.Resources.gift_cadrd;
            sbtnPayGift.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            sbtnPayGift.Name = "sbtnPayGift";
            sbtnPayGift.Click += new System.EventHandler(sbtnPayGift_Click);
            // 
            // sbtnClearAll
            // 
            sbtnClearAll.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("sbtnClearAll.Appearance.BackColor");
            sbtnClearAll.Appearance.BackColor2 = (System.Drawing.Color)resources.GetObject("sbtnClearAll.Appearance.BackColor2");
            sbtnClearAll.Appearance.Font = (System.Drawing.Font)resources.GetObject("sbtnClearAll.Appearance.Font");
            sbtnClearAll.Appearance.ForeColor = (System.Drawing.Color)resources.GetObject("sbtnClearAll.Appearance.ForeColor");
            sbtnClearAll.Appearance.Options.UseBackColor = true;
            sbtnClearAll.Appearance.Options.UseFont = true;
            sbtnClearAll.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(sbtnClearAll, "sbtnClearAll");
            sbtnClearAll.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            sbtnClearAll.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            sbtnClearAll.Name = "sbtnClearAll";
            sbtnClearAll.Tag = "";
            sbtnClearAll.Click += new System.EventHandler(sbtnClearAll_Click);
            // 
            // sbtnPayCredit
            // 
            sbtnPayCredit.Appearance.Font = (System.Drawing.Font)resources.GetObject("sbtnPayCredit.Appearance.Font");
            sbtnPayCredit.Appearance.Options.UseFont = true;
            resources.ApplyResources(sbtnPayCredit, "sbtnPayCredit");
            sbtnPayCredit.Image = (System.Drawing.Image)LanviRix.Properties.Resources.visa;
            sbtnPayCredit.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            sbtnPayCredit.Name = "sbtnPayCredit";
            sbtnPayCredit.Click += new System.EventHandler(sbtnPayCredit_Click);
            // 
            // sbtnPayCash
            // 
            sbtnPayCash.Appearance.Font = (System.Drawing.Font)resources.GetObject("sbtnPayCash.Appearance.Font");
            sbtnPayCash.Appearance.Options.UseFont = true;
            resources.ApplyResources(sbtnPayCash, "sbtnPayCash");
            sbtnPayCash.Image = (System.Drawing.Image)LanviRix.Properties.Resources.cash;
            sbtnPayCash.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            sbtnPayCash.Name = "sbtnPayCash";
            sbtnPayCash.Click += new System.EventHandler(sbtnPayCash_Click);
            // 
            // sbtnPrint
            // 
            sbtnPrint.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("sbtnPrint.Appearance.BackColor");
            sbtnPrint.Appearance.BackColor2 = (System.Drawing.Color)resources.GetObject("sbtnPrint.Appearance.BackColor2");
            sbtnPrint.Appearance.Font = (System.Drawing.Font)resources.GetObject("sbtnPrint.Appearance.Font");
            sbtnPrint.Appearance.ForeColor = (System.Drawing.Color)resources.GetObject("sbtnPrint.Appearance.ForeColor");
            sbtnPrint.Appearance.Options.UseBackColor = true;
            sbtnPrint.Appearance.Options.UseFont = true;
            sbtnPrint.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(sbtnPrint, "sbtnPrint");
            sbtnPrint.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            sbtnPrint.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            sbtnPrint.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            sbtnPrint.Name = "sbtnPrint";
            sbtnPrint.Tag = "";
            sbtnPrint.Click += new System.EventHandler(sbtnPrint_Click);
            // 
            // sbtnTip
            // 
            sbtnTip.Appearance.Font = (System.Drawing.Font)resources.GetObject("sbtnTip.Appearance.Font");
            sbtnTip.Appearance.Options.UseFont = true;
            resources.ApplyResources(sbtnTip, "sbtnTip");
            sbtnTip.Image = (System.Drawing.Image)LanviRix.Properties.Resources.money;
            sbtnTip.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            sbtnTip.Name = "sbtnTip";
            sbtnTip.Click += new System.EventHandler(sbtnTip_Click);
            // 
            // sbtnReceiptNext
            // 
            sbtnReceiptNext.Image = (System.Drawing.Image)LanviRix.Properties.Resources.button_down;
            sbtnReceiptNext.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(sbtnReceiptNext, "sbtnReceiptNext");
            sbtnReceiptNext.Name = "sbtnReceiptNext";
            sbtnReceiptNext.Click += new System.EventHandler(sbtnReceiptNext_Click);
            // 
            // sbtnReceiptPrev
            // 
            sbtnReceiptPrev.Image = (System.Drawing.Image)LanviRix.Properties.Resources.button_up;
            sbtnReceiptPrev.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(sbtnReceiptPrev, "sbtnReceiptPrev");
            sbtnReceiptPrev.Name = "sbtnReceiptPrev";
            sbtnReceiptPrev.Click += new System.EventHandler(sbtnReceiptPrev_Click);
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(tableLayoutPanel2, "tableLayoutPanel2");
            tableLayoutPanel2.Controls.Add(sbtnChangeTechnician, 1, 0);
            tableLayoutPanel2.Controls.Add(sbtnCustomer, 2, 0);
            tableLayoutPanel2.Controls.Add(sbtnServiceItems, 3, 0);
            tableLayoutPanel2.Controls.Add(sbtnProductItems, 4, 0);
            tableLayoutPanel2.Controls.Add(sbtnTableProducts, 5, 0);
            tableLayoutPanel2.Controls.Add(sbtnPrev, 6, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // sbtnChangeTechnician
            // 
            sbtnChangeTechnician.Appearance.Font = (System.Drawing.Font)resources.GetObject("sbtnChangeTechnician.Appearance.Font");
            sbtnChangeTechnician.Appearance.Options.UseFont = true;
            resources.ApplyResources(sbtnChangeTechnician, "sbtnChangeTechnician");
            sbtnChangeTechnician.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            sbtnChangeTechnician.Name = "sbtnChangeTechnician";
            sbtnChangeTechnician.Click += new System.EventHandler(sbtnChangeTechnician_Click);
            // 
            // sbtnCustomer
            // 
            sbtnCustomer.Appearance.Font = (System.Drawing.Font)resources.GetObject("sbtnCustomer.Appearance.Font");
            sbtnCustomer.Appearance.Options.UseFont = true;
            resources.ApplyResources(sbtnCustomer, "sbtnCustomer");
            sbtnCustomer.Name = "sbtnCustomer";
            sbtnCustomer.Click += new System.EventHandler(sbtnCustomer_Click);
            // 
            // sbtnServiceItems
            // 
            sbtnServiceItems.Appearance.Font = (System.Drawing.Font)resources.GetObject("sbtnServiceItems.Appearance.Font");
            sbtnServiceItems.Appearance.Options.UseFont = true;
            resources.ApplyResources(sbtnServiceItems, "sbtnServiceItems");
            sbtnServiceItems.Name = "sbtnServiceItems";
            sbtnServiceItems.Tag = "service";
            sbtnServiceItems.Click += new System.EventHandler(sbtnServiceItems_Click);
            // 
            // sbtnProductItems
            // 
            sbtnProductItems.Appearance.Font = (System.Drawing.Font)resources.GetObject("sbtnProductItems.Appearance.Font");
            sbtnProductItems.Appearance.Options.UseFont = true;
            resources.ApplyResources(sbtnProductItems, "sbtnProductItems");
            sbtnProductItems.Name = "sbtnProductItems";
            sbtnProductItems.Tag = "service";
            sbtnProductItems.Click += new System.EventHandler(sbtnProductItems_Click);
            // 
            // sbtnTableProducts
            // 
            sbtnTableProducts.Appearance.Font = (System.Drawing.Font)resources.GetObject("sbtnTableProducts.Appearance.Font");
            sbtnTableProducts.Appearance.Options.UseFont = true;
            resources.ApplyResources(sbtnTableProducts, "sbtnTableProducts");
            sbtnTableProducts.Name = "sbtnTableProducts";
            sbtnTableProducts.Click += new System.EventHandler(sbtnTableProducts_Click);
            // 
            // sbtnPrev
            // 
            resources.ApplyResources(sbtnPrev, "sbtnPrev");
            sbtnPrev.Image = (System.Drawing.Image)LanviRix.Properties.Resources.button_up;
            sbtnPrev.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            sbtnPrev.Name = "sbtnPrev";
            sbtnPrev.Click += new System.EventHandler(sbtnPrev_Click);
            // 
            // sbtnCatNext
            // 
            sbtnCatNext.Image = (System.Drawing.Image)LanviRix.Properties.Resources.button_down;
            sbtnCatNext.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(sbtnCatNext, "sbtnCatNext");
            sbtnCatNext.Name = "sbtnCatNext";
            sbtnCatNext.Click += new System.EventHandler(sbtnCatNext_Click);
            // 
            // sbtnCatPrev
            // 
            sbtnCatPrev.Image = (System.Drawing.Image)LanviRix.Properties.Resources.button_up;
            sbtnCatPrev.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(sbtnCatPrev, "sbtnCatPrev");
            sbtnCatPrev.Name = "sbtnCatPrev";
            sbtnCatPrev.Click += new System.EventHandler(sbtnCatPrev_Click);
            // 
            // lblTotal
            // 
            resources.ApplyResources(lblTotal, "lblTotal");
            lblTotal.ForeColor = System.Drawing.Color.Red;
            lblTotal.Name = "lblTotal";
            // 
            // lblTax
            // 
            resources.ApplyResources(lblTax, "lblTax");
            lblTax.ForeColor = System.Drawing.Color.Black;
            lblTax.Name = "lblTax";
            // 
            // lblSubTotal
            // 
            resources.ApplyResources(lblSubTotal, "lblSubTotal");
            lblSubTotal.ForeColor = System.Drawing.Color.Black;
            lblSubTotal.Name = "lblSubTotal";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.ForeColor = System.Drawing.Color.Black;
            label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.ForeColor = System.Drawing.Color.Red;
            label3.Name = "label3";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.ForeColor = System.Drawing.Color.Black;
            label1.Name = "label1";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem6, layoutControlItem7, layoutControlItem8, layoutControlItem9, layoutControlItem10, layoutControlItem11, layoutControlItem3, layoutControlItem4, layoutControlItem13, layoutControlItem2, layoutControlItem20, layoutControlItem17, layoutControlItem18, layoutControlItem19, layoutControlItem26, layoutControlItem16, layoutControlItem14, layoutControlItem15, layoutControlItem5, layoutControlItem28, layoutControlItem29, layoutControlGroupPayment, layoutControlItem30, layoutControlItem1, layoutControlItem12, layoutControlItem22, layoutControlItem25, layoutControlItem24, layoutControlItem23, layoutControlItem21, layoutControlItem31, layoutControlItem32, layoutControlItem33, layoutControlItem34, layoutControlItem35, layoutControlItem37, layoutControlItem38 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlGroup1.Size = new System.Drawing.Size(1650, 655);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = label1;
            layoutControlItem6.Location = new System.Drawing.Point(148, 93);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(116, 24);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = label2;
            layoutControlItem7.Location = new System.Drawing.Point(148, 117);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(116, 24);
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = label3;
            layoutControlItem8.Location = new System.Drawing.Point(148, 141);
            layoutControlItem8.MinSize = new System.Drawing.Size(24, 24);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(116, 34);
            layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = lblSubTotal;
            layoutControlItem9.Location = new System.Drawing.Point(264, 93);
            layoutControlItem9.MaxSize = new System.Drawing.Size(0, 24);
            layoutControlItem9.MinSize = new System.Drawing.Size(24, 24);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(124, 24);
            layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = lblTax;
            layoutControlItem10.Location = new System.Drawing.Point(264, 117);
            layoutControlItem10.MaxSize = new System.Drawing.Size(0, 24);
            layoutControlItem10.MinSize = new System.Drawing.Size(24, 24);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(124, 24);
            layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = lblTotal;
            layoutControlItem11.Location = new System.Drawing.Point(264, 141);
            layoutControlItem11.MinSize = new System.Drawing.Size(24, 34);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(124, 34);
            layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = sbtnCatPrev;
            layoutControlItem3.Location = new System.Drawing.Point(1571, 47);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(69, 69);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = sbtnCatNext;
            layoutControlItem4.Location = new System.Drawing.Point(1571, 116);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(69, 69);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = tableLayoutPanel2;
            layoutControlItem13.Location = new System.Drawing.Point(388, 509);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new System.Drawing.Size(1252, 68);
            layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = sbtnReceiptPrev;
            layoutControlItem2.Location = new System.Drawing.Point(0, 93);
            layoutControlItem2.MaxSize = new System.Drawing.Size(74, 82);
            layoutControlItem2.MinSize = new System.Drawing.Size(74, 82);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(74, 82);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            layoutControlItem20.Control = sbtnReceiptNext;
            layoutControlItem20.Location = new System.Drawing.Point(74, 93);
            layoutControlItem20.MaxSize = new System.Drawing.Size(74, 82);
            layoutControlItem20.MinSize = new System.Drawing.Size(74, 82);
            layoutControlItem20.Name = "layoutControlItem20";
            layoutControlItem20.Size = new System.Drawing.Size(74, 82);
            layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            layoutControlItem17.Control = sbtnPrint;
            layoutControlItem17.Location = new System.Drawing.Point(291, 577);
            layoutControlItem17.MinSize = new System.Drawing.Size(97, 68);
            layoutControlItem17.Name = "layoutControlItem17";
            layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutControlItem17.Size = new System.Drawing.Size(97, 68);
            layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            layoutControlItem18.Control = sbtnClearAll;
            layoutControlItem18.Location = new System.Drawing.Point(97, 577);
            layoutControlItem18.MaxSize = new System.Drawing.Size(97, 66);
            layoutControlItem18.MinSize = new System.Drawing.Size(94, 66);
            layoutControlItem18.Name = "layoutControlItem18";
            layoutControlItem18.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutControlItem18.Size = new System.Drawing.Size(97, 68);
            layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            layoutControlItem19.Control = sbtnPayCash;
            layoutControlItem19.Location = new System.Drawing.Point(291, 441);
            layoutControlItem19.Name = "layoutControlItem19";
            layoutControlItem19.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutControlItem19.Size = new System.Drawing.Size(97, 68);
            layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            layoutControlItem26.Control = flowLayoutReceipt;
            layoutControlItem26.Location = new System.Drawing.Point(0, 0);
            layoutControlItem26.MaxSize = new System.Drawing.Size(388, 0);
            layoutControlItem26.MinSize = new System.Drawing.Size(388, 24);
            layoutControlItem26.Name = "layoutControlItem26";
            layoutControlItem26.Size = new System.Drawing.Size(388, 93);
            layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            layoutControlItem16.Control = tableLayoutCategory;
            layoutControlItem16.Location = new System.Drawing.Point(388, 47);
            layoutControlItem16.Name = "layoutControlItem16";
            layoutControlItem16.Size = new System.Drawing.Size(1183, 138);
            layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = tableLayoutService;
            layoutControlItem14.Location = new System.Drawing.Point(388, 185);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new System.Drawing.Size(1252, 324);
            layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            layoutControlItem15.Control = sbtnExit;
            layoutControlItem15.Location = new System.Drawing.Point(0, 577);
            layoutControlItem15.MaxSize = new System.Drawing.Size(97, 66);
            layoutControlItem15.MinSize = new System.Drawing.Size(97, 66);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutControlItem15.Size = new System.Drawing.Size(97, 68);
            layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = tableLayoutPanel3;
            layoutControlItem5.Location = new System.Drawing.Point(388, 577);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(1252, 68);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            layoutControlItem28.Control = txtBarcode;
            layoutControlItem28.Location = new System.Drawing.Point(37, 415);
            layoutControlItem28.Name = "layoutControlItem28";
            layoutControlItem28.Size = new System.Drawing.Size(351, 26);
            layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            layoutControlItem29.Control = label4;
            layoutControlItem29.Location = new System.Drawing.Point(0, 415);
            layoutControlItem29.MaxSize = new System.Drawing.Size(37, 26);
            layoutControlItem29.MinSize = new System.Drawing.Size(37, 26);
            layoutControlItem29.Name = "layoutControlItem29";
            layoutControlItem29.Size = new System.Drawing.Size(37, 26);
            layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem29.TextVisible = false;
            // 
            // layoutControlGroupPayment
            // 
            layoutControlGroupPayment.GroupBordersVisible = false;
            layoutControlGroupPayment.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroupSumary, layoutControlCash, layoutControlCredit, layoutControlGift, layoutControlCheck, layoutControlPaid, layoutControlChange });
            layoutControlGroupPayment.Location = new System.Drawing.Point(0, 175);
            layoutControlGroupPayment.Name = "layoutControlGroupPayment";
            layoutControlGroupPayment.Size = new System.Drawing.Size(388, 240);
            resources.ApplyResources(layoutControlGroupPayment, "layoutControlGroupPayment");
            layoutControlGroupPayment.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroupSumary
            // 
            layoutControlGroupSumary.Control = labelControl4;
            layoutControlGroupSumary.Location = new System.Drawing.Point(0, 0);
            layoutControlGroupSumary.Name = "layoutControlGroupSumary";
            layoutControlGroupSumary.Size = new System.Drawing.Size(388, 34);
            layoutControlGroupSumary.TextSize = new System.Drawing.Size(0, 0);
            layoutControlGroupSumary.TextVisible = false;
            // 
            // layoutControlCash
            // 
            layoutControlCash.AppearanceItemCaption.BackColor = (System.Drawing.Color)resources.GetObject("layoutControlCash.AppearanceItemCaption.BackColor");
            layoutControlCash.AppearanceItemCaption.Font = (System.Drawing.Font)resources.GetObject("layoutControlCash.AppearanceItemCaption.Font");
            layoutControlCash.AppearanceItemCaption.Options.UseBackColor = true;
            layoutControlCash.AppearanceItemCaption.Options.UseFont = true;
            layoutControlCash.Control = lblCash;
            layoutControlCash.Location = new System.Drawing.Point(0, 34);
            layoutControlCash.Name = "layoutControlCash";
            layoutControlCash.Size = new System.Drawing.Size(388, 34);
            resources.ApplyResources(layoutControlCash, "layoutControlCash");
            layoutControlCash.TextSize = new System.Drawing.Size(139, 16);
            // 
            // layoutControlCredit
            // 
            layoutControlCredit.AppearanceItemCaption.BackColor = (System.Drawing.Color)resources.GetObject("layoutControlCredit.AppearanceItemCaption.BackColor");
            layoutControlCredit.AppearanceItemCaption.Font = (System.Drawing.Font)resources.GetObject("layoutControlCredit.AppearanceItemCaption.Font");
            layoutControlCredit.AppearanceItemCaption.Options.UseBackColor = true;
            layoutControlCredit.AppearanceItemCaption.Options.UseFont = true;
            layoutControlCredit.Control = lblCredit;
            layoutControlCredit.Location = new System.Drawing.Point(0, 68);
            layoutControlCredit.Name = "layoutControlCredit";
            layoutControlCredit.Size = new System.Drawing.Size(388, 34);
            resources.ApplyResources(layoutControlCredit, "layoutControlCredit");
            layoutControlCredit.TextSize = new System.Drawing.Size(139, 16);
            // 
            // layoutControlGift
            // 
            layoutControlGift.AppearanceItemCaption.BackColor = (System.Drawing.Color)resources.GetObject("layoutControlGift.AppearanceItemCaption.BackColor");
            layoutControlGift.AppearanceItemCaption.Font = (System.Drawing.Font)resources.GetObject("layoutControlGift.AppearanceItemCaption.Font");
            layoutControlGift.AppearanceItemCaption.Options.UseBackColor = true;
            layoutControlGift.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGift.Control = lblGift;
            layoutControlGift.Location = new System.Drawing.Point(0, 102);
            layoutControlGift.Name = "layoutControlGift";
            layoutControlGift.Size = new System.Drawing.Size(388, 34);
            resources.ApplyResources(layoutControlGift, "layoutControlGift");
            layoutControlGift.TextSize = new System.Drawing.Size(139, 16);
            // 
            // layoutControlCheck
            // 
            layoutControlCheck.AppearanceItemCaption.BackColor = (System.Drawing.Color)resources.GetObject("layoutControlCheck.AppearanceItemCaption.BackColor");
            layoutControlCheck.AppearanceItemCaption.Font = (System.Drawing.Font)resources.GetObject("layoutControlCheck.AppearanceItemCaption.Font");
            layoutControlCheck.AppearanceItemCaption.Options.UseBackColor = true;
            layoutControlCheck.AppearanceItemCaption.Options.UseFont = true;
            layoutControlCheck.Control = lblCheck;
            layoutControlCheck.Location = new System.Drawing.Point(0, 136);
            layoutControlCheck.Name = "layoutControlCheck";
            layoutControlCheck.Size = new System.Drawing.Size(388, 34);
            resources.ApplyResources(layoutControlCheck, "layoutControlCheck");
            layoutControlCheck.TextSize = new System.Drawing.Size(139, 16);
            // 
            // layoutControlPaid
            // 
            layoutControlPaid.AppearanceItemCaption.BackColor = (System.Drawing.Color)resources.GetObject("layoutControlPaid.AppearanceItemCaption.BackColor");
            layoutControlPaid.AppearanceItemCaption.Font = (System.Drawing.Font)resources.GetObject("layoutControlPaid.AppearanceItemCaption.Font");
            layoutControlPaid.AppearanceItemCaption.Options.UseBackColor = true;
            layoutControlPaid.AppearanceItemCaption.Options.UseFont = true;
            layoutControlPaid.Control = lblPaid;
            layoutControlPaid.Location = new System.Drawing.Point(0, 170);
            layoutControlPaid.Name = "layoutControlPaid";
            layoutControlPaid.Size = new System.Drawing.Size(388, 34);
            resources.ApplyResources(layoutControlPaid, "layoutControlPaid");
            layoutControlPaid.TextSize = new System.Drawing.Size(139, 16);
            // 
            // layoutControlChange
            // 
            layoutControlChange.AppearanceItemCaption.BackColor = (System.Drawing.Color)resources.GetObject("layoutControlChange.AppearanceItemCaption.BackColor");
            layoutControlChange.AppearanceItemCaption.Font = (System.Drawing.Font)resources.GetObject("layoutControlChange.AppearanceItemCaption.Font");
            layoutControlChange.AppearanceItemCaption.ForeColor = (System.Drawing.Color)resources.GetObject("layoutControlChange.AppearanceItemCaption.ForeColor");
            layoutControlChange.AppearanceItemCaption.Options.UseBackColor = true;
            layoutControlChange.AppearanceItemCaption.Options.UseFont = true;
            layoutControlChange.AppearanceItemCaption.Options.UseForeColor = true;
            layoutControlChange.Control = lblChange;
            layoutControlChange.Location = new System.Drawing.Point(0, 204);
            layoutControlChange.Name = "layoutControlChange";
            layoutControlChange.Size = new System.Drawing.Size(388, 36);
            resources.ApplyResources(layoutControlChange, "layoutControlChange");
            layoutControlChange.TextSize = new System.Drawing.Size(139, 18);
            // 
            // layoutControlItem30
            // 
            layoutControlItem30.Control = sbtnCombine;
            layoutControlItem30.Location = new System.Drawing.Point(194, 577);
            layoutControlItem30.Name = "layoutControlItem30";
            layoutControlItem30.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutControlItem30.Size = new System.Drawing.Size(97, 68);
            layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = sbtnTip;
            layoutControlItem1.Location = new System.Drawing.Point(291, 509);
            layoutControlItem1.MinSize = new System.Drawing.Size(46, 68);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutControlItem1.Size = new System.Drawing.Size(97, 68);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = sbtnRedeem;
            layoutControlItem12.Location = new System.Drawing.Point(194, 509);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutControlItem12.Size = new System.Drawing.Size(97, 68);
            layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            layoutControlItem22.Control = sbtnCoupon;
            layoutControlItem22.Location = new System.Drawing.Point(97, 509);
            layoutControlItem22.MinSize = new System.Drawing.Size(78, 68);
            layoutControlItem22.Name = "layoutControlItem22";
            layoutControlItem22.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutControlItem22.Size = new System.Drawing.Size(97, 68);
            layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            layoutControlItem25.Control = sbtnDiscount;
            layoutControlItem25.Location = new System.Drawing.Point(0, 509);
            layoutControlItem25.Name = "layoutControlItem25";
            layoutControlItem25.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutControlItem25.Size = new System.Drawing.Size(97, 68);
            layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            layoutControlItem24.Control = sbtnPayCheck;
            layoutControlItem24.Location = new System.Drawing.Point(0, 441);
            layoutControlItem24.Name = "layoutControlItem24";
            layoutControlItem24.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutControlItem24.Size = new System.Drawing.Size(97, 68);
            layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            layoutControlItem23.Control = sbtnPayGift;
            layoutControlItem23.Location = new System.Drawing.Point(97, 441);
            layoutControlItem23.Name = "layoutControlItem23";
            layoutControlItem23.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutControlItem23.Size = new System.Drawing.Size(97, 68);
            layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            layoutControlItem21.Control = sbtnPayCredit;
            layoutControlItem21.Location = new System.Drawing.Point(194, 441);
            layoutControlItem21.Name = "layoutControlItem21";
            layoutControlItem21.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutControlItem21.Size = new System.Drawing.Size(97, 68);
            layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            layoutControlItem31.Control = lblTurn;
            layoutControlItem31.Location = new System.Drawing.Point(1533, 0);
            layoutControlItem31.MaxSize = new System.Drawing.Size(107, 0);
            layoutControlItem31.MinSize = new System.Drawing.Size(107, 26);
            layoutControlItem31.Name = "layoutControlItem31";
            layoutControlItem31.Size = new System.Drawing.Size(107, 47);
            layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(layoutControlItem31, "layoutControlItem31");
            layoutControlItem31.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem31.TextSize = new System.Drawing.Size(26, 13);
            layoutControlItem31.TextToControlDistance = 5;
            // 
            // layoutControlItem32
            // 
            layoutControlItem32.Control = lblTransID;
            layoutControlItem32.Location = new System.Drawing.Point(1386, 0);
            layoutControlItem32.MaxSize = new System.Drawing.Size(147, 0);
            layoutControlItem32.MinSize = new System.Drawing.Size(147, 24);
            layoutControlItem32.Name = "layoutControlItem32";
            layoutControlItem32.Size = new System.Drawing.Size(147, 47);
            layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(layoutControlItem32, "layoutControlItem32");
            layoutControlItem32.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem32.TextSize = new System.Drawing.Size(55, 13);
            layoutControlItem32.TextToControlDistance = 5;
            // 
            // layoutControlItem33
            // 
            layoutControlItem33.Control = lblTicket;
            layoutControlItem33.Location = new System.Drawing.Point(1231, 0);
            layoutControlItem33.MaxSize = new System.Drawing.Size(155, 0);
            layoutControlItem33.MinSize = new System.Drawing.Size(155, 26);
            layoutControlItem33.Name = "layoutControlItem33";
            layoutControlItem33.Size = new System.Drawing.Size(155, 47);
            layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(layoutControlItem33, "layoutControlItem33");
            layoutControlItem33.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem33.TextSize = new System.Drawing.Size(72, 13);
            layoutControlItem33.TextToControlDistance = 5;
            // 
            // layoutControlItem34
            // 
            layoutControlItem34.Control = lblReward;
            layoutControlItem34.Location = new System.Drawing.Point(796, 0);
            layoutControlItem34.MaxSize = new System.Drawing.Size(170, 0);
            layoutControlItem34.MinSize = new System.Drawing.Size(170, 26);
            layoutControlItem34.Name = "layoutControlItem34";
            layoutControlItem34.Size = new System.Drawing.Size(170, 47);
            layoutControlItem34.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(layoutControlItem34, "layoutControlItem34");
            layoutControlItem34.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem34.TextSize = new System.Drawing.Size(68, 13);
            layoutControlItem34.TextToControlDistance = 5;
            // 
            // layoutControlItem35
            // 
            layoutControlItem35.Control = lblEmployee;
            layoutControlItem35.Location = new System.Drawing.Point(966, 0);
            layoutControlItem35.Name = "layoutControlItem35";
            layoutControlItem35.Size = new System.Drawing.Size(265, 47);
            resources.ApplyResources(layoutControlItem35, "layoutControlItem35");
            layoutControlItem35.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem35.TextSize = new System.Drawing.Size(80, 13);
            layoutControlItem35.TextToControlDistance = 5;
            // 
            // layoutControlItem37
            // 
            layoutControlItem37.Control = sbtnEditCustomer;
            layoutControlItem37.Location = new System.Drawing.Point(693, 0);
            layoutControlItem37.MaxSize = new System.Drawing.Size(103, 47);
            layoutControlItem37.MinSize = new System.Drawing.Size(103, 47);
            layoutControlItem37.Name = "layoutControlItem37";
            layoutControlItem37.Size = new System.Drawing.Size(103, 47);
            layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem37.TextVisible = false;
            layoutControlItem37.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem38
            // 
            layoutControlItem38.Control = lblCustomer;
            layoutControlItem38.Location = new System.Drawing.Point(388, 0);
            layoutControlItem38.Name = "layoutControlItem38";
            layoutControlItem38.Size = new System.Drawing.Size(305, 47);
            resources.ApplyResources(layoutControlItem38, "layoutControlItem38");
            layoutControlItem38.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem38.TextSize = new System.Drawing.Size(80, 13);
            layoutControlItem38.TextToControlDistance = 5;
            // 
            // frmOrder
            // 
            Appearance.BackColor = (System.Drawing.Color)resources.GetObject("frmOrder.Appearance.BackColor");
            Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            Controls.Add(layoutControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "frmOrder";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmOrder_FormClosing);
            Load += new System.EventHandler(frmOrder_Load);
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem36).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lblCash.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblGift.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblChange.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblPaid.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblCheck.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblCredit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtBarcode.Properties).EndInit();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem20).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem26).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem28).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem29).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupPayment).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupSumary).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlCash).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlCredit).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGift).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlCheck).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlPaid).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlChange).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem30).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem22).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem25).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem24).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem23).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem21).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem31).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem32).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem33).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem34).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem35).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem37).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem38).EndInit();
            base.ResumeLayout(false);

        }

        private System.Windows.Forms.Timer timerCheckService;


        #endregion
    }
}
