using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using MicroFour.StrataFrame;
using MicroFour.StrataFrame.Business;
using MicroFour.StrataFrame.UI;
using MicroFour.StrataFrame.UI.Windows.Forms;

namespace SF_SAMPLE_APP
{
	public partial class frmCust : StandardForm
	{
		protected System.Windows.Forms.ToolStripContainer ToolStripContainer1;
		protected MicroFour.StrataFrame.UI.Windows.Forms.GradientFormHeader GradientFormHeader1;
		private System.ComponentModel.IContainer components = null;
		protected MaintenanceFormToolStrip MaintenanceFormToolStrip1;
		private Textbox textbox1;
		private MicroFour.StrataFrame.UI.Windows.Forms.Label label1;
		private Textbox textbox5;
		private MicroFour.StrataFrame.UI.Windows.Forms.Label label2;
		private MicroFour.StrataFrame.UI.Windows.Forms.TabControl tabControl1;
		private MicroFour.StrataFrame.UI.Windows.Forms.TabPage tabPage1;
		private MicroFour.StrataFrame.UI.Windows.Forms.TabPage tabPage2;
		private Textbox textbox6;
		private MicroFour.StrataFrame.UI.Windows.Forms.Label label6;
		private Textbox textbox3;
		private MicroFour.StrataFrame.UI.Windows.Forms.Label label3;
		private SF_Sample_BO.CUST_BO cusT_BO1;
		private MicroFour.StrataFrame.UI.Windows.Forms.ListView listView1;
		private MicroFour.StrataFrame.UI.Windows.Forms.Label label5;
		private MicroFour.StrataFrame.UI.Windows.Forms.Label label4;
		private MicroFour.StrataFrame.UI.Windows.Forms.ListView listView2;
		private System.Windows.Forms.ColumnHeader Col1;
		private System.Windows.Forms.ColumnHeader Col2;
		private System.Windows.Forms.ColumnHeader Col3;
		private System.Windows.Forms.ColumnHeader Col4;
		private SF_Sample_BO.OR_BO oR_BO1;
		private System.Windows.Forms.ColumnHeader ItPK;
		private System.Windows.Forms.ColumnHeader OrderPk;
		private System.Windows.Forms.ColumnHeader ItDate;
		private System.Windows.Forms.ColumnHeader ProdPK;
		private System.Windows.Forms.ColumnHeader Qty;
		private SF_Sample_BO.ORIT_BO oriT_BO1;
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && ((this.components != null)))
				this.components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Forms Designer generated code
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            MicroFour.StrataFrame.UI.ListViewPopulationSettings listViewPopulationSettings1 = new MicroFour.StrataFrame.UI.ListViewPopulationSettings();
            MicroFour.StrataFrame.UI.ListViewPopulationColumn listViewPopulationColumn1 = new MicroFour.StrataFrame.UI.ListViewPopulationColumn();
            MicroFour.StrataFrame.UI.ListViewPopulationColumn listViewPopulationColumn2 = new MicroFour.StrataFrame.UI.ListViewPopulationColumn();
            MicroFour.StrataFrame.UI.ListViewPopulationColumn listViewPopulationColumn3 = new MicroFour.StrataFrame.UI.ListViewPopulationColumn();
            MicroFour.StrataFrame.UI.ListViewPopulationColumn listViewPopulationColumn4 = new MicroFour.StrataFrame.UI.ListViewPopulationColumn();
            MicroFour.StrataFrame.UI.ListViewPopulationColumn listViewPopulationColumn5 = new MicroFour.StrataFrame.UI.ListViewPopulationColumn();
            MicroFour.StrataFrame.UI.ListViewPopulationSettings listViewPopulationSettings2 = new MicroFour.StrataFrame.UI.ListViewPopulationSettings();
            MicroFour.StrataFrame.UI.ListViewPopulationColumn listViewPopulationColumn6 = new MicroFour.StrataFrame.UI.ListViewPopulationColumn();
            MicroFour.StrataFrame.UI.ListViewPopulationColumn listViewPopulationColumn7 = new MicroFour.StrataFrame.UI.ListViewPopulationColumn();
            MicroFour.StrataFrame.UI.ListViewPopulationColumn listViewPopulationColumn8 = new MicroFour.StrataFrame.UI.ListViewPopulationColumn();
            MicroFour.StrataFrame.UI.ListViewPopulationColumn listViewPopulationColumn9 = new MicroFour.StrataFrame.UI.ListViewPopulationColumn();
            this.GradientFormHeader1 = new MicroFour.StrataFrame.UI.Windows.Forms.GradientFormHeader(this.components);
            this.ToolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.textbox5 = new MicroFour.StrataFrame.UI.Windows.Forms.Textbox();
            this.cusT_BO1 = new SF_Sample_BO.CUST_BO(this.components);
            this.label2 = new MicroFour.StrataFrame.UI.Windows.Forms.Label();
            this.textbox1 = new MicroFour.StrataFrame.UI.Windows.Forms.Textbox();
            this.label1 = new MicroFour.StrataFrame.UI.Windows.Forms.Label();
            this.tabControl1 = new MicroFour.StrataFrame.UI.Windows.Forms.TabControl();
            this.tabPage1 = new MicroFour.StrataFrame.UI.Windows.Forms.TabPage();
            this.textbox6 = new MicroFour.StrataFrame.UI.Windows.Forms.Textbox();
            this.label6 = new MicroFour.StrataFrame.UI.Windows.Forms.Label();
            this.textbox3 = new MicroFour.StrataFrame.UI.Windows.Forms.Textbox();
            this.label3 = new MicroFour.StrataFrame.UI.Windows.Forms.Label();
            this.tabPage2 = new MicroFour.StrataFrame.UI.Windows.Forms.TabPage();
            this.listView2 = new MicroFour.StrataFrame.UI.Windows.Forms.ListView();
            this.ItPK = new System.Windows.Forms.ColumnHeader();
            this.OrderPk = new System.Windows.Forms.ColumnHeader();
            this.ItDate = new System.Windows.Forms.ColumnHeader();
            this.ProdPK = new System.Windows.Forms.ColumnHeader();
            this.Qty = new System.Windows.Forms.ColumnHeader();
            this.listView1 = new MicroFour.StrataFrame.UI.Windows.Forms.ListView();
            this.Col1 = new System.Windows.Forms.ColumnHeader();
            this.Col2 = new System.Windows.Forms.ColumnHeader();
            this.Col3 = new System.Windows.Forms.ColumnHeader();
            this.Col4 = new System.Windows.Forms.ColumnHeader();
            this.MaintenanceFormToolStrip1 = new MicroFour.StrataFrame.UI.Windows.Forms.MaintenanceFormToolStrip();
            this.oR_BO1 = new SF_Sample_BO.OR_BO(this.components);
            this.oriT_BO1 = new SF_Sample_BO.ORIT_BO(this.components);
            this.label4 = new MicroFour.StrataFrame.UI.Windows.Forms.Label();
            this.label5 = new MicroFour.StrataFrame.UI.Windows.Forms.Label();
            this.ToolStripContainer1.ContentPanel.SuspendLayout();
            this.ToolStripContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // GradientFormHeader1
            // 
            this.GradientFormHeader1.DetailText = "Customer Maintanance and Enquiry Screen";
            this.GradientFormHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.GradientFormHeader1.Location = new System.Drawing.Point(0,0);
            this.GradientFormHeader1.Name = "GradientFormHeader1";
            this.GradientFormHeader1.ParentContainer = this;
            this.GradientFormHeader1.PropertyToLocalize = "Title";
            this.GradientFormHeader1.Size = new System.Drawing.Size(943,55);
            this.GradientFormHeader1.TabIndex = 0;
            // 
            // ToolStripContainer1
            // 
            // 
            // ToolStripContainer1.ContentPanel
            // 
            this.ToolStripContainer1.ContentPanel.Controls.Add(this.textbox5);
            this.ToolStripContainer1.ContentPanel.Controls.Add(this.label2);
            this.ToolStripContainer1.ContentPanel.Controls.Add(this.textbox1);
            this.ToolStripContainer1.ContentPanel.Controls.Add(this.label1);
            this.ToolStripContainer1.ContentPanel.Controls.Add(this.tabControl1);
            this.ToolStripContainer1.ContentPanel.Size = new System.Drawing.Size(943,388);
            this.ToolStripContainer1.ContentPanel.Load += new System.EventHandler(this.ToolStripContainer1_ContentPanel_Load);
            this.ToolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ToolStripContainer1.Location = new System.Drawing.Point(0,55);
            this.ToolStripContainer1.Name = "ToolStripContainer1";
            this.ToolStripContainer1.Size = new System.Drawing.Size(943,413);
            this.ToolStripContainer1.TabIndex = 1;
            this.ToolStripContainer1.Text = "ToolStripContainer1";
            // 
            // textbox5
            // 
            this.textbox5.BindingEditable = true;
            this.textbox5.BindingField = "cust_LastName";
            this.textbox5.BusinessObject = this.cusT_BO1;
            this.textbox5.BusinessObjectEvaluated = true;
            this.textbox5.Location = new System.Drawing.Point(271,42);
            this.textbox5.Name = "textbox5";
            this.textbox5.Size = new System.Drawing.Size(225,20);
            this.textbox5.TabIndex = 7;
            // 
            // cusT_BO1
            // 
            this.cusT_BO1.ParentContainer = this;
            this.cusT_BO1.SynchronizingObject = this;
            this.cusT_BO1.Navigated += new MicroFour.StrataFrame.Business.BusinessLayer.NavigatedEventHandler(this.cusT_BO1_Navigated);
            this.cusT_BO1.ParentFormLoading += new MicroFour.StrataFrame.UI.IInitOnFormLoad.ParentFormLoadingEventHandler(this.cusT_BO1_ParentFormLoading);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.IgnoreManageReadOnlyState = true;
            this.label2.Location = new System.Drawing.Point(230,49);
            this.label2.Name = "label2";
            this.label2.ParentContainer = this;
            this.label2.Size = new System.Drawing.Size(35,13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Name";
            // 
            // textbox1
            // 
            this.textbox1.BindingEditable = true;
            this.textbox1.BindingField = "cust_pk";
            this.textbox1.BusinessObject = this.cusT_BO1;
            this.textbox1.BusinessObjectEvaluated = true;
            this.textbox1.Location = new System.Drawing.Point(74,42);
            this.textbox1.Name = "textbox1";
            this.textbox1.Size = new System.Drawing.Size(100,20);
            this.textbox1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.IgnoreManageReadOnlyState = true;
            this.label1.Location = new System.Drawing.Point(12,42);
            this.label1.Name = "label1";
            this.label1.ParentContainer = this;
            this.label1.Size = new System.Drawing.Size(37,13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Ac No";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12,75);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.ParentContainer = this;
            this.tabControl1.SelectedIndex = 1;
            this.tabControl1.Size = new System.Drawing.Size(919,301);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabPages.AddRange(new MicroFour.StrataFrame.UI.Windows.Forms.TabPage[] {
            this.tabPage1,
            this.tabPage2});
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.textbox6);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.textbox3);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Location = new System.Drawing.Point(4,22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.ParentContainer = this;
            this.tabPage1.Size = new System.Drawing.Size(911,275);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Address details";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // textbox6
            // 
            this.textbox6.BindingEditable = true;
            this.textbox6.BindingField = "cust_City";
            this.textbox6.BusinessObject = this.cusT_BO1;
            this.textbox6.BusinessObjectEvaluated = true;
            this.textbox6.Location = new System.Drawing.Point(98,74);
            this.textbox6.Name = "textbox6";
            this.textbox6.Size = new System.Drawing.Size(225,20);
            this.textbox6.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.IgnoreManageReadOnlyState = true;
            this.label6.Location = new System.Drawing.Point(23,74);
            this.label6.Name = "label6";
            this.label6.ParentContainer = this;
            this.label6.Size = new System.Drawing.Size(24,13);
            this.label6.TabIndex = 4;
            this.label6.Text = "City";
            // 
            // textbox3
            // 
            this.textbox3.BindingEditable = true;
            this.textbox3.BindingField = "cust_Address1";
            this.textbox3.BusinessObject = this.cusT_BO1;
            this.textbox3.BusinessObjectEvaluated = true;
            this.textbox3.Location = new System.Drawing.Point(98,27);
            this.textbox3.Name = "textbox3";
            this.textbox3.Size = new System.Drawing.Size(225,20);
            this.textbox3.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.IgnoreManageReadOnlyState = true;
            this.label3.Location = new System.Drawing.Point(23,27);
            this.label3.Name = "label3";
            this.label3.ParentContainer = this;
            this.label3.Size = new System.Drawing.Size(54,13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Address 1";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.listView2);
            this.tabPage2.Controls.Add(this.listView1);
            this.tabPage2.Location = new System.Drawing.Point(4,22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.ParentContainer = this;
            this.tabPage2.Size = new System.Drawing.Size(911,275);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Transactions";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // listView2
            // 
            this.listView2.CausesValidation = false;
            this.listView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ItPK,
            this.OrderPk,
            this.ItDate,
            this.ProdPK,
            this.Qty});
            this.listView2.FullRowSelect = true;
            this.listView2.HideSelection = false;
            this.listView2.Location = new System.Drawing.Point(380,46);
            this.listView2.MultiSelect = false;
            this.listView2.Name = "listView2";
            this.listView2.ParentContainer = this;
            listViewPopulationSettings1.BusinessObjectType = "SF_Sample_BO.ORIT_BO";
            listViewPopulationSettings1.DisplayFieldNames.AddRange(new string[] {
            "orit_or_pk",
            "orit_pk",
            "orit_Created",
            "orit_prod_pk",
            "orit_Quantity"});
            listViewPopulationSettings1.DropDownFormatString = "";
            listViewPopulationColumn1.FormatString = "{0}";
            listViewPopulationColumn1.PopulationType = MicroFour.StrataFrame.UI.ListViewColumnPopulationType.FormattedString;
            listViewPopulationColumn2.FormatString = "{1}";
            listViewPopulationColumn2.PopulationType = MicroFour.StrataFrame.UI.ListViewColumnPopulationType.FormattedString;
            listViewPopulationColumn3.FormatString = "{2}";
            listViewPopulationColumn3.PopulationType = MicroFour.StrataFrame.UI.ListViewColumnPopulationType.FormattedString;
            listViewPopulationColumn4.FormatString = "{3}";
            listViewPopulationColumn4.PopulationType = MicroFour.StrataFrame.UI.ListViewColumnPopulationType.FormattedString;
            listViewPopulationColumn5.FormatString = "{4}";
            listViewPopulationColumn5.PopulationType = MicroFour.StrataFrame.UI.ListViewColumnPopulationType.FormattedString;
            listViewPopulationSettings1.FormatColumns.AddRange(new MicroFour.StrataFrame.UI.ListViewPopulationColumn[] {
            listViewPopulationColumn1,
            listViewPopulationColumn2,
            listViewPopulationColumn3,
            listViewPopulationColumn4,
            listViewPopulationColumn5});
            listViewPopulationSettings1.FormatString = "{0}";
            listViewPopulationSettings1.MethodToExecute = "FillByParentPrimaryKey;System.Int32";
            listViewPopulationSettings1.ValueMember = "orit_Created";
            this.listView2.PopulationDataSourceSettings = listViewPopulationSettings1;
            this.listView2.Size = new System.Drawing.Size(469,216);
            this.listView2.TabIndex = 1;
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.View = System.Windows.Forms.View.Details;
            this.listView2.ListPopulating += new MicroFour.StrataFrame.UI.Windows.Forms.ListView.ListPopulatingEventHandler(this.listView2_ListPopulating);
            // 
            // ItPK
            // 
            this.ItPK.DisplayIndex = 1;
            this.ItPK.Text = "Item Pk";
            this.ItPK.Width = 64;
            // 
            // OrderPk
            // 
            this.OrderPk.DisplayIndex = 0;
            this.OrderPk.Text = "OrderPk";
            this.OrderPk.Width = 94;
            // 
            // ItDate
            // 
            this.ItDate.Text = "Date";
            this.ItDate.Width = 100;
            // 
            // ProdPK
            // 
            this.ProdPK.Text = "Product PK";
            this.ProdPK.Width = 114;
            // 
            // Qty
            // 
            this.Qty.Text = "Qty";
            this.Qty.Width = 71;
            // 
            // listView1
            // 
            this.listView1.CausesValidation = false;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Col1,
            this.Col2,
            this.Col3,
            this.Col4});
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(20,46);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.ParentContainer = this;
            listViewPopulationSettings2.BusinessObjectType = "SF_Sample_BO.OR_BO";
            listViewPopulationSettings2.DisplayFieldNames.AddRange(new string[] {
            "or_cust_pk",
            "or_pk",
            "or_ponumber",
            "or_Created"});
            listViewPopulationSettings2.DropDownFormatString = "";
            listViewPopulationColumn6.FormatString = "{0}";
            listViewPopulationColumn6.PopulationType = MicroFour.StrataFrame.UI.ListViewColumnPopulationType.FormattedString;
            listViewPopulationColumn7.FormatString = "{1}";
            listViewPopulationColumn7.PopulationType = MicroFour.StrataFrame.UI.ListViewColumnPopulationType.FormattedString;
            listViewPopulationColumn8.FormatString = "{2}";
            listViewPopulationColumn8.PopulationType = MicroFour.StrataFrame.UI.ListViewColumnPopulationType.FormattedString;
            listViewPopulationColumn9.FormatString = "{3}";
            listViewPopulationColumn9.PopulationType = MicroFour.StrataFrame.UI.ListViewColumnPopulationType.FormattedString;
            listViewPopulationSettings2.FormatColumns.AddRange(new MicroFour.StrataFrame.UI.ListViewPopulationColumn[] {
            listViewPopulationColumn6,
            listViewPopulationColumn7,
            listViewPopulationColumn8,
            listViewPopulationColumn9});
            listViewPopulationSettings2.FormatString = "{0}";
            listViewPopulationSettings2.MethodToExecute = "FillByParentPrimaryKey;System.Int32";
            listViewPopulationSettings2.ValueMember = "or_Created";
            this.listView1.PopulationDataSourceSettings = listViewPopulationSettings2;
            this.listView1.Size = new System.Drawing.Size(310,216);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.RowPopulating += new MicroFour.StrataFrame.UI.Windows.Forms.ListView.RowPopulatingEventHandler(this.listView1_RowPopulating_1);
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.ListPopulating += new MicroFour.StrataFrame.UI.Windows.Forms.ListView.ListPopulatingEventHandler(this.listView1_ListPopulating);
            // 
            // Col1
            // 
            this.Col1.Text = "Or_CustPK";
            // 
            // Col2
            // 
            this.Col2.Text = "Or_PK";
            // 
            // Col3
            // 
            this.Col3.Text = "Or_PONUM";
            // 
            // Col4
            // 
            this.Col4.Text = "Or_Created";
            this.Col4.Width = 107;
            // 
            // MaintenanceFormToolStrip1
            // 
            this.MaintenanceFormToolStrip1.AllowMerge = false;
            this.MaintenanceFormToolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.MaintenanceFormToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.MaintenanceFormToolStrip1.Location = new System.Drawing.Point(9,62);
            this.MaintenanceFormToolStrip1.Name = "MaintenanceFormToolStrip1";
            this.MaintenanceFormToolStrip1.ParentContainer = this;
            this.MaintenanceFormToolStrip1.Size = new System.Drawing.Size(378,25);
            this.MaintenanceFormToolStrip1.Stretch = true;
            this.MaintenanceFormToolStrip1.TabIndex = 0;
            this.MaintenanceFormToolStrip1.Text = "MaintenanceFormToolStrip1";
            this.MaintenanceFormToolStrip1.UseAlternateThemeColors = true;
            // 
            // oR_BO1
            // 
            this.oR_BO1.ParentBusinessObject = this.cusT_BO1;
            this.oR_BO1.ParentContainer = this;
            this.oR_BO1.SynchronizingObject = this;
            this.oR_BO1.Navigated += new MicroFour.StrataFrame.Business.BusinessLayer.NavigatedEventHandler(this.oR_BO1_Navigated);
            this.oR_BO1.ParentFormLoading += new MicroFour.StrataFrame.UI.IInitOnFormLoad.ParentFormLoadingEventHandler(this.oR_BO1_ParentFormLoading);
            this.oR_BO1.Navigating += new MicroFour.StrataFrame.Business.BusinessLayer.NavigatingEventHandler(this.oR_BO1_Navigating);
            // 
            // oriT_BO1
            // 
            this.oriT_BO1.ParentBusinessObject = this.oR_BO1;
            this.oriT_BO1.ParentContainer = this;
            this.oriT_BO1.SynchronizingObject = this;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.IgnoreManageReadOnlyState = true;
            this.label4.Location = new System.Drawing.Point(17,20);
            this.label4.Name = "label4";
            this.label4.ParentContainer = this;
            this.label4.Size = new System.Drawing.Size(80,13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Transactions";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.IgnoreManageReadOnlyState = true;
            this.label5.Location = new System.Drawing.Point(377,22);
            this.label5.Name = "label5";
            this.label5.ParentContainer = this;
            this.label5.Size = new System.Drawing.Size(123,13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Transactions Details";
            // 
            // frmCust
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F,13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(943,468);
            this.Controls.Add(this.MaintenanceFormToolStrip1);
            this.Controls.Add(this.ToolStripContainer1);
            this.Controls.Add(this.GradientFormHeader1);
            this.Name = "frmCust";
            this.PrimaryBusinessObject = this.cusT_BO1;
            this.Text = "frmCust";
            this.ToolStripContainer1.ContentPanel.ResumeLayout(false);
            this.ToolStripContainer1.ContentPanel.PerformLayout();
            this.ToolStripContainer1.ResumeLayout(false);
            this.ToolStripContainer1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
