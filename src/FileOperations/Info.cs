namespace Console_SendList.FileOperations
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fss.ru/integration/types/eln/v01")]
    public partial class Info : object, System.ComponentModel.INotifyPropertyChanged {
        
        private InfoInfoRow[] infoRowsetField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("infoRow", IsNullable=false)]
        public InfoInfoRow[] infoRowset {
            get {
                return this.infoRowsetField;
            }
            set {
                this.infoRowsetField = value;
                this.RaisePropertyChanged("infoRowset");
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
