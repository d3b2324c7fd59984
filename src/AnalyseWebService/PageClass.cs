namespace UI.AnalyseWebService
{
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class PageClass {
        
        private int _pagenumField;
        
        private int _totalnumField;
        
        private string _sqlwhereField;
        
        private int _PageNoField;
        
        private int _pageSizeField;
        
        private string _TableNameField;
        
        private string _OrderColumnsField;
        
        private int pagenumField;
        
        private int totalnumField;
        
        private string sqlwhereField;
        
        private int pageNoField;
        
        private int pageSizeField;
        
        private string tableNameField;
        
        private string orderColumnsField;
        
        public int _pagenum {
            get {
                return this._pagenumField;
            }
            set {
                this._pagenumField = value;
            }
        }
        
        public int _totalnum {
            get {
                return this._totalnumField;
            }
            set {
                this._totalnumField = value;
            }
        }
        
        public string _sqlwhere {
            get {
                return this._sqlwhereField;
            }
            set {
                this._sqlwhereField = value;
            }
        }
        
        public int _PageNo {
            get {
                return this._PageNoField;
            }
            set {
                this._PageNoField = value;
            }
        }
        
        public int _pageSize {
            get {
                return this._pageSizeField;
            }
            set {
                this._pageSizeField = value;
            }
        }
        
        public string _TableName {
            get {
                return this._TableNameField;
            }
            set {
                this._TableNameField = value;
            }
        }
        
        public string _OrderColumns {
            get {
                return this._OrderColumnsField;
            }
            set {
                this._OrderColumnsField = value;
            }
        }
        
        public int pagenum {
            get {
                return this.pagenumField;
            }
            set {
                this.pagenumField = value;
            }
        }
        
        public int totalnum {
            get {
                return this.totalnumField;
            }
            set {
                this.totalnumField = value;
            }
        }
        
        public string sqlwhere {
            get {
                return this.sqlwhereField;
            }
            set {
                this.sqlwhereField = value;
            }
        }
        
        public int PageNo {
            get {
                return this.pageNoField;
            }
            set {
                this.pageNoField = value;
            }
        }
        
        public int pageSize {
            get {
                return this.pageSizeField;
            }
            set {
                this.pageSizeField = value;
            }
        }
        
        public string TableName {
            get {
                return this.tableNameField;
            }
            set {
                this.tableNameField = value;
            }
        }
        
        public string OrderColumns {
            get {
                return this.orderColumnsField;
            }
            set {
                this.orderColumnsField = value;
            }
        }
    }
}
