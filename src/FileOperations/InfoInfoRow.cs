namespace Console_SendList.FileOperations
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.fss.ru/integration/types/eln/v01")]
    public partial class InfoInfoRow : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string rowNoField;
        
        private string lnCodeField;
        
        private string lnHashField;
        
        private string lnStateField;
        
        private int statusField;
        
        private InfoInfoRowError[] errorsField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
        public string rowNo {
            get {
                return this.rowNoField;
            }
            set {
                this.rowNoField = value;
                this.RaisePropertyChanged("rowNo");
            }
        }
        
        public string lnCode {
            get {
                return this.lnCodeField;
            }
            set {
                this.lnCodeField = value;
                this.RaisePropertyChanged("lnCode");
            }
        }
        
        public string lnHash {
            get {
                return this.lnHashField;
            }
            set {
                this.lnHashField = value;
                this.RaisePropertyChanged("lnHash");
            }
        }
        
        public string lnState {
            get {
                return this.lnStateField;
            }
            set {
                this.lnStateField = value;
                this.RaisePropertyChanged("lnState");
            }
        }
        
        public int status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("status");
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("error", IsNullable=false)]
        public InfoInfoRowError[] errors {
            get {
                return this.errorsField;
            }
            set {
                this.errorsField = value;
                this.RaisePropertyChanged("errors");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
