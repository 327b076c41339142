namespace Console_SendList.FileOperations {
  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.fss.ru/integration/types/eln/ins/v01")]
  public partial class ResponseRowServFullData : ServFullData {
    
    private int servAgeField;
    
    private bool servAgeFieldSpecified;
    
    private int servMmField;
    
    private bool servMmFieldSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public int servAge {
      get {
        return this.servAgeField;
      }
      set {
        this.servAgeField = value;
        this.RaisePropertyChanged("servAge");
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool servAgeSpecified {
      get {
        return this.servAgeFieldSpecified;
      }
      set {
        this.servAgeFieldSpecified = value;
        this.RaisePropertyChanged("servAgeSpecified");
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public int servMm {
      get {
        return this.servMmField;
      }
      set {
        this.servMmField = value;
        this.RaisePropertyChanged("servMm");
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool servMmSpecified {
      get {
        return this.servMmFieldSpecified;
      }
      set {
        this.servMmFieldSpecified = value;
        this.RaisePropertyChanged("servMmSpecified");
      }
    }
  }
}
