namespace Console_SendList.FileOperations
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fss.ru/integration/types/eln/ins/v01")]
    public partial class OutRowset : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ResponseRow responseRowField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ResponseRow responseRow {
            get {
                return this.responseRowField;
            }
            set {
                this.responseRowField = value;
                this.RaisePropertyChanged("responseRow");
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
