/*
 * A base DevExpress form that holds one DataSet and one BindingSource and routes add, cancel and
 * select requests to overridable hooks. The public AddNewRow and Cancel methods first check that
 * the objects each one needs are set, then call OnAddNewRow or OnCancel. Select passes its
 * argument straight to OnSelect, whose base version returns null. A derived form supplies the pair
 * through the public constructor or sets the two properties later.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
namespace UI.PublicControl
{
    public   class FormBase : DevExpress.XtraEditors.XtraForm
    {
        protected System.Windows.Forms.ImageList baseimageList1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Leaves both references null, so AddNewRow and Cancel do nothing until the properties are
        /// assigned.
        /// </summary>
        protected FormBase()
        {
            InitializeComponent();
            m_ActiveDataSet = null;
            m_ActiveBindSource = null;
        }

        public FormBase(DataSet dsActive, BindingSource bdsActive)
        {
            InitializeComponent();
            m_ActiveDataSet = dsActive;
            m_ActiveBindSource = bdsActive;
        }

        #region ActiveDataSet 属性
		private DataSet m_ActiveDataSet;
		/// <summary>
		/// 返回BindingSource控件对应的DataSet.
		/// </summary>
		/// <value>绑定到控件的DataSet对象</value>
		/// <example>
		/// <code Language="C#" Title="ActiveDataSet使用示例">
        /// DataSet ds=FormBase.ActiveDataSet;
		/// </code>
		/// </example>
		public DataSet ActiveDataSet
		{
			get
			{
                return m_ActiveDataSet;
			}
			set
			{
                m_ActiveDataSet = value;
			}
        }
        #endregion

        #region ActiveBindSource 属性
        private BindingSource m_ActiveBindSource;
		/// <summary>
		/// 返回默认的BindingSource控件.
		/// </summary>
		/// <value>当前控件</value>
		/// <example>
		/// <code Language="C#" Title="ActiveBindSource使用示例">
        /// BindingSource obj=FormBase.ActiveBindSource;
		/// </code>
		/// </example>
		public BindingSource ActiveBindSource
		{
			get
			{
                return m_ActiveBindSource;
			}	

			set
			{
                m_ActiveBindSource = value;
			}
        }
        #endregion 绑定对象BindingSource属性定义

        #region 【AddNewRow方法】
		public void AddNewRow()
		{
			// Adding a row needs only the binding source, while Cancel below also needs the
			// DataSet.
			if (m_ActiveBindSource == null)
				return;
			OnAddNewRow();
        }
        #endregion

        #region 【Cancel方法】
		public void Cancel()
		{
			if (m_ActiveBindSource == null || m_ActiveDataSet == null)
				return;
			OnCancel();
        }

        /// <summary>
        /// Has no null guard, and returns null unless a derived form overrides OnSelect.
        /// </summary>
        public DataSet Select<T>(T selectParam)
        {
            return this.OnSelect<T>(selectParam);
        }
        #endregion 调用方法定义

        #region 【On_Saved事件】
		/// <summary>
		/// Subscribers added through the custom accessors of On_Saved are kept in this delegate
		/// field.
		/// </summary>
		private EventHandler savedHandler;
		public  event EventHandler On_Saved
		{
            add { savedHandler += value; }
            remove { savedHandler -= value; }
        }
        #endregion
        #region 【公共虚方法定义】
		//--------被调方法OnAddNewRow---------
		protected virtual void OnAddNewRow()
		{
            m_ActiveBindSource.AddNew();
        }

        //--------被调方法OnCancel---------
		protected virtual void OnCancel()
		{
            // CancelEdit ends the pending edit on the current item first, then RejectChanges
            // reverts every row of the DataSet to its original values. ResetBindings(false) then
            // refreshes the bound controls, because only values changed and not the schema.
            m_ActiveBindSource.CancelEdit();
            m_ActiveDataSet.RejectChanges();
            m_ActiveBindSource.ResetBindings(false);
        }

        //--------被调方法OnSave---------
        protected virtual DataSet OnSave(DataSet dsChanged)
        {
            // Returns null unless a derived form overrides it.
            return null;
        }
        //--------被调方法OnSelect---------
        protected virtual DataSet OnSelect<T>(T selectParam)
        {
            return null;
        }
        #endregion
        #region 控件的事件
        private void FormBase_Load(object sender, System.EventArgs e)
        {
         
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The container exists only after InitializeComponent has run, and it owns the image
            // list.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBase));
            this.baseimageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // baseimageList1
            // 
            this.baseimageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("baseimageList1.ImageStream")));
            this.baseimageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.baseimageList1.Images.SetKeyName(0, "帮助.ico");
            this.baseimageList1.Images.SetKeyName(1, "保存.ico");
            this.baseimageList1.Images.SetKeyName(2, "查看2.ico");
            this.baseimageList1.Images.SetKeyName(3, "打印机.ico");
            this.baseimageList1.Images.SetKeyName(4, "返回.ico");
            this.baseimageList1.Images.SetKeyName(5, "删除(新).ico");
            this.baseimageList1.Images.SetKeyName(6, "新建.ico");
            this.baseimageList1.Images.SetKeyName(7, "Web搜索.ico");
            this.baseimageList1.Images.SetKeyName(8, "帮助.ico");
            this.baseimageList1.Images.SetKeyName(9, "查找.ico");
            this.baseimageList1.Images.SetKeyName(10, "撤销.ico");
            this.baseimageList1.Images.SetKeyName(11, "打开.ico");
            this.baseimageList1.Images.SetKeyName(12, "单箭头(上).ico");
            this.baseimageList1.Images.SetKeyName(13, "单箭头(下).ico");
            this.baseimageList1.Images.SetKeyName(14, "单箭头(右).ico");
            this.baseimageList1.Images.SetKeyName(15, "单箭头.ico");
            this.baseimageList1.Images.SetKeyName(16, "对.ico");
            this.baseimageList1.Images.SetKeyName(17, "设置.ico");
            this.baseimageList1.Images.SetKeyName(18, "Unlock.ico");
            this.baseimageList1.Images.SetKeyName(19, "Lock.ico");
            this.baseimageList1.Images.SetKeyName(20, "Refresh.ico");
            this.baseimageList1.Images.SetKeyName(21, "MoveFirstHS.png");
            this.baseimageList1.Images.SetKeyName(22, "MoveLastHS.png");
            this.baseimageList1.Images.SetKeyName(23, "MoveNextHS.png");
            this.baseimageList1.Images.SetKeyName(24, "MovePreviousHS.png");
            // 
            // FormBase
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "FormBase";
            this.Load += new System.EventHandler(this.FormBase_Load);
            this.ResumeLayout(false);
        }
    }
}
