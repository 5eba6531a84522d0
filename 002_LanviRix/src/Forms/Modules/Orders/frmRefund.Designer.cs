namespace LanviRix.Forms.Modules.Orders
{
    partial class frmRefund
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LanviRix.Forms.Modules.Orders.frmRefund));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.sbtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTransferCredit = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTransID = new System.Windows.Forms.Label();
            this.lblTicket = new System.Windows.Forms.Label();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblEmployee = new System.Windows.Forms.Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.sbtnExit = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutService = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutCategory = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutReceipt = new System.Windows.Forms.FlowLayoutPanel();
            this.sbtnPayCheck = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnPayGift = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnPayCredit = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnPayCash = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnReceiptNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnReceiptPrev = new DevExpress.XtraEditors.SimpleButton();
            this.lblCheck = new DevExpress.XtraEditors.TextEdit();
            this.lblPaid = new DevExpress.XtraEditors.TextEdit();
            this.lblChange = new DevExpress.XtraEditors.TextEdit();
            this.lblGift = new DevExpress.XtraEditors.TextEdit();
            this.lblCredit = new DevExpress.XtraEditors.TextEdit();
            this.lblCash = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.sbtnRefund = new DevExpress.XtraEditors.SimpleButton();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblTax = new System.Windows.Forms.Label();
            this.lblSubTotal = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblAmount = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlSummary = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlCash = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlCredit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGift = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlChange = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlPaid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlCheck = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.label10 = new System.Windows.Forms.Label();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPaid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGift.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCredit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCash.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.tableLayoutPanel3);
            this.layoutControl1.Controls.Add(this.tableLayoutPanel1);
            this.layoutControl1.Controls.Add(this.sbtnExit);
            this.layoutControl1.Controls.Add(this.tableLayoutService);
            this.layoutControl1.Controls.Add(this.tableLayoutCategory);
            this.layoutControl1.Controls.Add(this.flowLayoutReceipt);
            this.layoutControl1.Controls.Add(this.sbtnPayCheck);
            this.layoutControl1.Controls.Add(this.sbtnPayGift);
            this.layoutControl1.Controls.Add(this.sbtnPayCredit);
            this.layoutControl1.Controls.Add(this.sbtnPayCash);
            this.layoutControl1.Controls.Add(this.sbtnPrint);
            this.layoutControl1.Controls.Add(this.sbtnReceiptNext);
            this.layoutControl1.Controls.Add(this.sbtnReceiptPrev);
            this.layoutControl1.Controls.Add(this.lblCheck);
            this.layoutControl1.Controls.Add(this.lblPaid);
            this.layoutControl1.Controls.Add(this.lblChange);
            this.layoutControl1.Controls.Add(this.lblGift);
            this.layoutControl1.Controls.Add(this.lblCredit);
            this.layoutControl1.Controls.Add(this.lblCash);
            this.layoutControl1.Controls.Add(this.label5);
            this.layoutControl1.Controls.Add(this.tableLayoutPanel2);
            this.layoutControl1.Controls.Add(this.lblTotal);
            this.layoutControl1.Controls.Add(this.lblTax);
            this.layoutControl1.Controls.Add(this.lblSubTotal);
            this.layoutControl1.Controls.Add(this.label2);
            this.layoutControl1.Controls.Add(this.lblAmount);
            this.layoutControl1.Controls.Add(this.label1);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.sbtnSave, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.sbtnTransferCredit, 0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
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
            this.sbtnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnSave.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.sbtnSave.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnSave.Name = "sbtnSave";
            this.sbtnSave.Click += new System.EventHandler(this.sbtnSave_Click);
            // 
            // sbtnTransferCredit
            // 
            this.sbtnTransferCredit.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnTransferCredit.Appearance.BackColor")));
            this.sbtnTransferCredit.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnTransferCredit.Appearance.BackColor2")));
            this.sbtnTransferCredit.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnTransferCredit.Appearance.Font")));
            this.sbtnTransferCredit.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnTransferCredit.Appearance.ForeColor")));
            this.sbtnTransferCredit.Appearance.Options.UseBackColor = true;
            this.sbtnTransferCredit.Appearance.Options.UseFont = true;
            this.sbtnTransferCredit.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnTransferCredit, "sbtnTransferCredit");
            this.sbtnTransferCredit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnTransferCredit.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnTransferCredit.Name = "sbtnTransferCredit";
            this.sbtnTransferCredit.Click += new System.EventHandler(this.sbtnTransferCredit_Click_1);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.lblTransID, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTicket, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl7, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblEmployee, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCustomer, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl8, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // lblTransID
            // 
            this.lblTransID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblTransID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTransID, "lblTransID");
            this.lblTransID.Name = "lblTransID";
            // 
            // lblTicket
            // 
            this.lblTicket.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblTicket.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTicket, "lblTicket");
            this.lblTicket.ForeColor = System.Drawing.Color.Black;
            this.lblTicket.Name = "lblTicket";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // lblEmployee
            // 
            this.lblEmployee.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblEmployee.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblEmployee, "lblEmployee");
            this.lblEmployee.ForeColor = System.Drawing.Color.Black;
            this.lblEmployee.Name = "lblEmployee";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblCustomer.Appearance.BackColor")));
            this.lblCustomer.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblCustomer.Appearance.Font")));
            resources.ApplyResources(this.lblCustomer, "lblCustomer");
            this.lblCustomer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lblCustomer.Name = "lblCustomer";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl8.Appearance.Font")));
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // sbtnExit
            // 
            this.sbtnExit.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnExit.Appearance.BackColor")));
            this.sbtnExit.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnExit.Appearance.BackColor2")));
            this.sbtnExit.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnExit.Appearance.Font")));
            this.sbtnExit.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnExit.Appearance.ForeColor")));
            this.sbtnExit.Appearance.Options.UseBackColor = true;
            this.sbtnExit.Appearance.Options.UseFont = true;
            this.sbtnExit.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnExit, "sbtnExit");
            this.sbtnExit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnExit.Name = "sbtnExit";
            this.sbtnExit.StyleController = this.layoutControl1;
            this.sbtnExit.Click += new System.EventHandler(this.sbtnExit_Click);
            // 
            // tableLayoutService
            // 
            this.tableLayoutService.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            resources.ApplyResources(this.tableLayoutService, "tableLayoutService");
            this.tableLayoutService.Name = "tableLayoutService";
            // 
            // tableLayoutCategory
            // 
            resources.ApplyResources(this.tableLayoutCategory, "tableLayoutCategory");
            this.tableLayoutCategory.Name = "tableLayoutCategory";
            // 
            // flowLayoutReceipt
            // 
            this.flowLayoutReceipt.BackgroundImage = global::LanviRix.Properties.Resources.bg_receipt;
            this.flowLayoutReceipt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.flowLayoutReceipt, "flowLayoutReceipt");
            this.flowLayoutReceipt.Name = "flowLayoutReceipt";
            // 
            // sbtnPayCheck
            // 
            this.sbtnPayCheck.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnPayCheck.Appearance.Font")));
            this.sbtnPayCheck.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnPayCheck, "sbtnPayCheck");
            this.sbtnPayCheck.Image = global::LanviRix.Properties.Resources.check;
            this.sbtnPayCheck.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbtnPayCheck.Name = "sbtnPayCheck";
            this.sbtnPayCheck.StyleController = this.layoutControl1;
            this.sbtnPayCheck.Click += new System.EventHandler(this.sbtnPayCheck_Click);
            // 
            // sbtnPayGift
            // 
            this.sbtnPayGift.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnPayGift.Appearance.Font")));
            this.sbtnPayGift.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnPayGift, "sbtnPayGift");
            this.sbtnPayGift.Image = global::LanviRix.Properties.Resources.gift_cadrd;
            this.sbtnPayGift.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbtnPayGift.Name = "sbtnPayGift";
            this.sbtnPayGift.StyleController = this.layoutControl1;
            this.sbtnPayGift.Click += new System.EventHandler(this.sbtnPayGift_Click);
            // 
            // sbtnPayCredit
            // 
            this.sbtnPayCredit.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnPayCredit.Appearance.Font")));
            this.sbtnPayCredit.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnPayCredit, "sbtnPayCredit");
            this.sbtnPayCredit.Image = global::LanviRix.Properties.Resources.visa;
            this.sbtnPayCredit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbtnPayCredit.Name = "sbtnPayCredit";
            this.sbtnPayCredit.StyleController = this.layoutControl1;
            this.sbtnPayCredit.Click += new System.EventHandler(this.sbtnPayCredit_Click);
            // 
            // sbtnPayCash
            // 
            this.sbtnPayCash.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnPayCash.Appearance.Font")));
            this.sbtnPayCash.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnPayCash, "sbtnPayCash");
            this.sbtnPayCash.Image = global::LanviRix.Properties.Resources.cash;
            this.sbtnPayCash.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbtnPayCash.Name = "sbtnPayCash";
            this.sbtnPayCash.StyleController = this.layoutControl1;
            this.sbtnPayCash.Click += new System.EventHandler(this.sbtnPayCash_Click);
            // 
            // sbtnPrint
            // 
            this.sbtnPrint.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnPrint.Appearance.BackColor")));
            this.sbtnPrint.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnPrint.Appearance.BackColor2")));
            this.sbtnPrint.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnPrint.Appearance.Font")));
            this.sbtnPrint.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnPrint.Appearance.ForeColor")));
            this.sbtnPrint.Appearance.Options.UseBackColor = true;
            this.sbtnPrint.Appearance.Options.UseFont = true;
            this.sbtnPrint.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnPrint, "sbtnPrint");
            this.sbtnPrint.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnPrint.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.sbtnPrint.Name = "sbtnPrint";
            this.sbtnPrint.StyleController = this.layoutControl1;
            this.sbtnPrint.Click += new System.EventHandler(this.sbtnPrint_Click);
            // 
            // sbtnReceiptNext
            // 
            this.sbtnReceiptNext.Image = global::LanviRix.Properties.Resources.button_down;
            this.sbtnReceiptNext.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.sbtnReceiptNext, "sbtnReceiptNext");
            this.sbtnReceiptNext.Name = "sbtnReceiptNext";
            this.sbtnReceiptNext.StyleController = this.layoutControl1;
            this.sbtnReceiptNext.Click += new System.EventHandler(this.sbtnReceiptNext_Click);
            // 
            // sbtnReceiptPrev
            // 
            this.sbtnReceiptPrev.Image = global::LanviRix.Properties.Resources.button_up;
            this.sbtnReceiptPrev.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.sbtnReceiptPrev, "sbtnReceiptPrev");
            this.sbtnReceiptPrev.Name = "sbtnReceiptPrev";
            this.sbtnReceiptPrev.StyleController = this.layoutControl1;
            this.sbtnReceiptPrev.Click += new System.EventHandler(this.sbtnReceiptPrev_Click);
            // 
            // lblCheck
            // 
            resources.ApplyResources(this.lblCheck, "lblCheck");
            this.lblCheck.Name = "lblCheck";
            this.lblCheck.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblCheck.Properties.Appearance.BackColor")));
            this.lblCheck.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblCheck.Properties.Appearance.Font")));
            this.lblCheck.Properties.Appearance.Options.UseBackColor = true;
            this.lblCheck.Properties.Appearance.Options.UseFont = true;
            this.lblCheck.Properties.Appearance.Options.UseTextOptions = true;
            this.lblCheck.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblCheck.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCheck.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("lblCheck.Properties.AppearanceReadOnly.BackColor")));
            this.lblCheck.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("lblCheck.Properties.AppearanceReadOnly.Font")));
            this.lblCheck.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblCheck.Properties.AppearanceReadOnly.ForeColor")));
            this.lblCheck.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.lblCheck.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lblCheck.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.lblCheck.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.lblCheck.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCheck.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCheck.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblCheck.Properties.ReadOnly = true;
            this.lblCheck.StyleController = this.layoutControl1;
            // 
            // lblPaid
            // 
            resources.ApplyResources(this.lblPaid, "lblPaid");
            this.lblPaid.Name = "lblPaid";
            this.lblPaid.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblPaid.Properties.Appearance.BackColor")));
            this.lblPaid.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblPaid.Properties.Appearance.Font")));
            this.lblPaid.Properties.Appearance.Options.UseBackColor = true;
            this.lblPaid.Properties.Appearance.Options.UseFont = true;
            this.lblPaid.Properties.Appearance.Options.UseTextOptions = true;
            this.lblPaid.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPaid.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblPaid.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("lblPaid.Properties.AppearanceReadOnly.BackColor")));
            this.lblPaid.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("lblPaid.Properties.AppearanceReadOnly.Font")));
            this.lblPaid.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblPaid.Properties.AppearanceReadOnly.ForeColor")));
            this.lblPaid.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.lblPaid.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lblPaid.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.lblPaid.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblPaid.Properties.ReadOnly = true;
            this.lblPaid.StyleController = this.layoutControl1;
            // 
            // lblChange
            // 
            resources.ApplyResources(this.lblChange, "lblChange");
            this.lblChange.Name = "lblChange";
            this.lblChange.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblChange.Properties.Appearance.BackColor")));
            this.lblChange.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblChange.Properties.Appearance.Font")));
            this.lblChange.Properties.Appearance.Options.UseBackColor = true;
            this.lblChange.Properties.Appearance.Options.UseFont = true;
            this.lblChange.Properties.Appearance.Options.UseTextOptions = true;
            this.lblChange.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblChange.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblChange.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("lblChange.Properties.AppearanceReadOnly.BackColor")));
            this.lblChange.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("lblChange.Properties.AppearanceReadOnly.Font")));
            this.lblChange.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblChange.Properties.AppearanceReadOnly.ForeColor")));
            this.lblChange.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.lblChange.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lblChange.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.lblChange.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblChange.Properties.ReadOnly = true;
            this.lblChange.StyleController = this.layoutControl1;
            // 
            // lblGift
            // 
            resources.ApplyResources(this.lblGift, "lblGift");
            this.lblGift.Name = "lblGift";
            this.lblGift.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblGift.Properties.Appearance.BackColor")));
            this.lblGift.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblGift.Properties.Appearance.Font")));
            this.lblGift.Properties.Appearance.Options.UseBackColor = true;
            this.lblGift.Properties.Appearance.Options.UseFont = true;
            this.lblGift.Properties.Appearance.Options.UseTextOptions = true;
            this.lblGift.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGift.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblGift.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("lblGift.Properties.AppearanceReadOnly.BackColor")));
            this.lblGift.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("lblGift.Properties.AppearanceReadOnly.Font")));
            this.lblGift.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblGift.Properties.AppearanceReadOnly.ForeColor")));
            this.lblGift.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.lblGift.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lblGift.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.lblGift.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblGift.Properties.ReadOnly = true;
            this.lblGift.StyleController = this.layoutControl1;
            // 
            // lblCredit
            // 
            resources.ApplyResources(this.lblCredit, "lblCredit");
            this.lblCredit.Name = "lblCredit";
            this.lblCredit.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblCredit.Properties.Appearance.BackColor")));
            this.lblCredit.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblCredit.Properties.Appearance.Font")));
            this.lblCredit.Properties.Appearance.Options.UseBackColor = true;
            this.lblCredit.Properties.Appearance.Options.UseFont = true;
            this.lblCredit.Properties.Appearance.Options.UseTextOptions = true;
            this.lblCredit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCredit.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCredit.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("lblCredit.Properties.AppearanceReadOnly.BackColor")));
            this.lblCredit.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("lblCredit.Properties.AppearanceReadOnly.Font")));
            this.lblCredit.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblCredit.Properties.AppearanceReadOnly.ForeColor")));
            this.lblCredit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.lblCredit.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lblCredit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.lblCredit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblCredit.Properties.ReadOnly = true;
            this.lblCredit.StyleController = this.layoutControl1;
            // 
            // lblCash
            // 
            resources.ApplyResources(this.lblCash, "lblCash");
            this.lblCash.Name = "lblCash";
            this.lblCash.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblCash.Properties.Appearance.BackColor")));
            this.lblCash.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblCash.Properties.Appearance.Font")));
            this.lblCash.Properties.Appearance.Options.UseBackColor = true;
            this.lblCash.Properties.Appearance.Options.UseFont = true;
            this.lblCash.Properties.Appearance.Options.UseTextOptions = true;
            this.lblCash.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCash.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCash.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("lblCash.Properties.AppearanceReadOnly.BackColor")));
            this.lblCash.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("lblCash.Properties.AppearanceReadOnly.Font")));
            this.lblCash.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblCash.Properties.AppearanceReadOnly.ForeColor")));
            this.lblCash.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.lblCash.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lblCash.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.lblCash.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblCash.Properties.ReadOnly = true;
            this.lblCash.StyleController = this.layoutControl1;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.sbtnRefund, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // sbtnRefund
            // 
            this.sbtnRefund.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnRefund.Appearance.BackColor")));
            this.sbtnRefund.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnRefund.Appearance.BackColor2")));
            this.sbtnRefund.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnRefund.Appearance.Font")));
            this.sbtnRefund.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnRefund.Appearance.ForeColor")));
            this.sbtnRefund.Appearance.Options.UseBackColor = true;
            this.sbtnRefund.Appearance.Options.UseFont = true;
            this.sbtnRefund.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnRefund, "sbtnRefund");
            this.sbtnRefund.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnRefund.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnRefund.Name = "sbtnRefund";
            this.sbtnRefund.Click += new System.EventHandler(this.sbtnRefund_Click);
            // 
            // lblTotal
            // 
            resources.ApplyResources(this.lblTotal, "lblTotal");
            this.lblTotal.ForeColor = System.Drawing.Color.Green;
            this.lblTotal.Name = "lblTotal";
            // 
            // lblTax
            // 
            resources.ApplyResources(this.lblTax, "lblTax");
            this.lblTax.ForeColor = System.Drawing.Color.Green;
            this.lblTax.Name = "lblTax";
            // 
            // lblSubTotal
            // 
            resources.ApplyResources(this.lblSubTotal, "lblSubTotal");
            this.lblSubTotal.ForeColor = System.Drawing.Color.Green;
            this.lblSubTotal.Name = "lblSubTotal";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // lblAmount
            // 
            resources.ApplyResources(this.lblAmount, "lblAmount");
            this.lblAmount.ForeColor = System.Drawing.Color.Black;
            this.lblAmount.Name = "lblAmount";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem13,
            this.layoutControlSummary,
            this.layoutControlCash,
            this.layoutControlCredit,
            this.layoutControlGift,
            this.layoutControlChange,
            this.layoutControlPaid,
            this.layoutControlCheck,
            this.layoutControlItem2,
            this.layoutControlItem20,
            this.layoutControlItem17,
            this.layoutControlItem19,
            this.layoutControlItem21,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem26,
            this.layoutControlItem16,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem27,
            this.layoutControlItem5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1347, 530);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.label1;
            this.layoutControlItem6.Location = new System.Drawing.Point(148, 114);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(115, 24);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.label2;
            this.layoutControlItem7.Location = new System.Drawing.Point(148, 138);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(115, 24);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lblAmount;
            this.layoutControlItem8.Location = new System.Drawing.Point(148, 162);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(115, 24);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lblSubTotal;
            this.layoutControlItem9.Location = new System.Drawing.Point(263, 114);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(125, 24);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.lblTax;
            this.layoutControlItem10.Location = new System.Drawing.Point(263, 138);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(125, 24);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.lblTotal;
            this.layoutControlItem11.Location = new System.Drawing.Point(263, 162);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(125, 24);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.tableLayoutPanel2;
            this.layoutControlItem13.Location = new System.Drawing.Point(388, 388);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(949, 66);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlSummary
            // 
            this.layoutControlSummary.Control = this.label5;
            this.layoutControlSummary.Location = new System.Drawing.Point(0, 186);
            this.layoutControlSummary.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlSummary.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlSummary.Name = "layoutControlSummary";
            this.layoutControlSummary.Size = new System.Drawing.Size(388, 24);
            this.layoutControlSummary.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlSummary.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlSummary.TextVisible = false;
            this.layoutControlSummary.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlCash
            // 
            this.layoutControlCash.AllowHide = false;
            this.layoutControlCash.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlCash.AppearanceItemCaption.Font")));
            this.layoutControlCash.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlCash.Control = this.lblCash;
            this.layoutControlCash.Location = new System.Drawing.Point(0, 210);
            this.layoutControlCash.Name = "layoutControlCash";
            this.layoutControlCash.Size = new System.Drawing.Size(388, 30);
            resources.ApplyResources(this.layoutControlCash, "layoutControlCash");
            this.layoutControlCash.TextSize = new System.Drawing.Size(128, 16);
            this.layoutControlCash.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlCredit
            // 
            this.layoutControlCredit.AllowHide = false;
            this.layoutControlCredit.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlCredit.AppearanceItemCaption.Font")));
            this.layoutControlCredit.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlCredit.Control = this.lblCredit;
            this.layoutControlCredit.Location = new System.Drawing.Point(0, 240);
            this.layoutControlCredit.Name = "layoutControlCredit";
            this.layoutControlCredit.Size = new System.Drawing.Size(388, 30);
            resources.ApplyResources(this.layoutControlCredit, "layoutControlCredit");
            this.layoutControlCredit.TextSize = new System.Drawing.Size(128, 16);
            this.layoutControlCredit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGift
            // 
            this.layoutControlGift.AllowHide = false;
            this.layoutControlGift.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGift.AppearanceItemCaption.Font")));
            this.layoutControlGift.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGift.Control = this.lblGift;
            this.layoutControlGift.Location = new System.Drawing.Point(0, 270);
            this.layoutControlGift.Name = "layoutControlGift";
            this.layoutControlGift.Size = new System.Drawing.Size(388, 30);
            resources.ApplyResources(this.layoutControlGift, "layoutControlGift");
            this.layoutControlGift.TextSize = new System.Drawing.Size(128, 16);
            this.layoutControlGift.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlChange
            // 
            this.layoutControlChange.AllowHide = false;
            this.layoutControlChange.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlChange.AppearanceItemCaption.Font")));
            this.layoutControlChange.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlChange.Control = this.lblChange;
            this.layoutControlChange.Location = new System.Drawing.Point(0, 358);
            this.layoutControlChange.Name = "layoutControlChange";
            this.layoutControlChange.Size = new System.Drawing.Size(388, 30);
            resources.ApplyResources(this.layoutControlChange, "layoutControlChange");
            this.layoutControlChange.TextSize = new System.Drawing.Size(128, 16);
            this.layoutControlChange.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlPaid
            // 
            this.layoutControlPaid.AllowHide = false;
            this.layoutControlPaid.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlPaid.AppearanceItemCaption.Font")));
            this.layoutControlPaid.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlPaid.Control = this.lblPaid;
            this.layoutControlPaid.Location = new System.Drawing.Point(0, 328);
            this.layoutControlPaid.Name = "layoutControlPaid";
            this.layoutControlPaid.Size = new System.Drawing.Size(388, 30);
            resources.ApplyResources(this.layoutControlPaid, "layoutControlPaid");
            this.layoutControlPaid.TextSize = new System.Drawing.Size(128, 16);
            this.layoutControlPaid.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlCheck
            // 
            this.layoutControlCheck.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlCheck.AppearanceItemCaption.Font")));
            this.layoutControlCheck.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlCheck.Control = this.lblCheck;
            this.layoutControlCheck.Location = new System.Drawing.Point(0, 300);
            this.layoutControlCheck.Name = "layoutControlCheck";
            this.layoutControlCheck.Size = new System.Drawing.Size(388, 28);
            resources.ApplyResources(this.layoutControlCheck, "layoutControlCheck");
            this.layoutControlCheck.TextSize = new System.Drawing.Size(128, 16);
            this.layoutControlCheck.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.sbtnReceiptPrev;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 114);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(74, 72);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.sbtnReceiptNext;
            this.layoutControlItem20.Location = new System.Drawing.Point(74, 114);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(74, 72);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.sbtnPrint;
            this.layoutControlItem17.Location = new System.Drawing.Point(191, 454);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(197, 66);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.sbtnPayCash;
            this.layoutControlItem19.Location = new System.Drawing.Point(291, 388);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(97, 66);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.sbtnPayCredit;
            this.layoutControlItem21.Location = new System.Drawing.Point(191, 388);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(100, 66);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.sbtnPayGift;
            this.layoutControlItem23.Location = new System.Drawing.Point(97, 388);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(94, 66);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.sbtnPayCheck;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 388);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(97, 66);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.flowLayoutReceipt;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem26.MaxSize = new System.Drawing.Size(388, 0);
            this.layoutControlItem26.MinSize = new System.Drawing.Size(388, 24);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(388, 114);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.tableLayoutCategory;
            this.layoutControlItem16.Location = new System.Drawing.Point(388, 88);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(949, 43);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.tableLayoutService;
            this.layoutControlItem14.Location = new System.Drawing.Point(388, 131);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(949, 257);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.sbtnExit;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 454);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(191, 66);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.tableLayoutPanel1;
            this.layoutControlItem27.Location = new System.Drawing.Point(388, 0);
            this.layoutControlItem27.MaxSize = new System.Drawing.Size(0, 88);
            this.layoutControlItem27.MinSize = new System.Drawing.Size(104, 88);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(949, 88);
            this.layoutControlItem27.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.tableLayoutPanel3;
            this.layoutControlItem5.Location = new System.Drawing.Point(388, 454);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(949, 66);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 403);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(215, 112);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(321, 394);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(108, 38);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(214, 464);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(215, 27);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Location = new System.Drawing.Point(214, 464);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(107, 27);
            this.layoutControlItem36.TextSize = new System.Drawing.Size(50, 20);
            // 
            // frmRefund
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("frmRefund.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.layoutControl1);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmRefund";
            this.ShowIcon = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmRefund_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPaid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGift.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCredit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCash.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
