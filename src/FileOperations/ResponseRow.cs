namespace Console_SendList.FileOperations
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fss.ru/integration/types/eln/ins/v01")]
    public partial class ResponseRow : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string snilsField;
        
        private string surnameField;
        
        private string nameField;
        
        private string patronymicField;
        
        private string lnCodeField;
        
        private string prevLnCodeField;
        
        private bool primaryFlagField;
        
        private bool duplicateFlagField;
        
        private System.DateTime lnDateField;
        
        private string idMoField;
        
        private string lpuNameField;
        
        private string lpuAddressField;
        
        private string lpuOgrnField;
        
        private System.DateTime birthdayField;
        
        private int genderField;
        
        private string reason1Field;
        
        private string reason2Field;
        
        private string reason3Field;
        
        private System.DateTime date1Field;
        
        private bool date1FieldSpecified;
        
        private System.DateTime date2Field;
        
        private bool date2FieldSpecified;
        
        private string voucherNoField;
        
        private string voucherOgrnField;
        
        private ResponseRowServFullData[] servDataField;
        
        private bool pregn12wFlagField;
        
        private bool pregn12wFlagFieldSpecified;
        
        private System.DateTime hospitalDt1Field;
        
        private bool hospitalDt1FieldSpecified;
        
        private System.DateTime hospitalDt2Field;
        
        private bool hospitalDt2FieldSpecified;
        
        private HospitalBreachInfo hospitalBreachField;
        
        private System.DateTime mseDt1Field;
        
        private bool mseDt1FieldSpecified;
        
        private System.DateTime mseDt2Field;
        
        private bool mseDt2FieldSpecified;
        
        private System.DateTime mseDt3Field;
        
        private bool mseDt3FieldSpecified;
        
        private int mseInvalidGroupField;
        
        private bool mseInvalidGroupFieldSpecified;
        
        private TreatFullPeriod[] treatPeriodsField;
        
        private LnResult lnResultField;
        
        private string lnStateField;
        
        private string innPersonField;
        
        private string employerField;
        
        private bool emplFlagField;
        
        private bool emplFlagFieldSpecified;
        
        private string emplRegNoField;
        
        private string emplParentNoField;
        
        private string emplRegNo2Field;
        
        private string approve1Field;
        
        private string approve2Field;
        
        private double baseAvgSalField;
        
        private bool baseAvgSalFieldSpecified;
        
        private double baseAvgDailySalField;
        
        private bool baseAvgDailySalFieldSpecified;
        
        private int insurYyField;
        
        private bool insurYyFieldSpecified;
        
        private int insurMmField;
        
        private bool insurMmFieldSpecified;
        
        private int notInsurYyField;
        
        private bool notInsurYyFieldSpecified;
        
        private int notInsurMmField;
        
        private bool notInsurMmFieldSpecified;
        
        private string calcCondition1Field;
        
        private string calcCondition2Field;
        
        private string calcCondition3Field;
        
        private string calcCondition4Field;
        
        private System.DateTime form1DtField;
        
        private bool form1DtFieldSpecified;
        
        private System.DateTime returnDateEmplField;
        
        private bool returnDateEmplFieldSpecified;
        
        private System.DateTime dt1LnField;
        
        private bool dt1LnFieldSpecified;
        
        private System.DateTime dt2LnField;
        
        private bool dt2LnFieldSpecified;
        
        private double emplPaymentField;
        
        private bool emplPaymentFieldSpecified;
        
        private double fssPaymentField;
        
        private bool fssPaymentFieldSpecified;
        
        private double paymentField;
        
        private bool paymentFieldSpecified;
        
        private string correctionReasonField;
        
        private string correctionNoteField;
        
        private string previouslyIssuedCodeField;
        
        private bool intermittentMethodFlagField;
        
        private bool intermittentMethodFlagFieldSpecified;
        
        public string snils {
            get {
                return this.snilsField;
            }
            set {
                this.snilsField = value;
                this.RaisePropertyChanged("snils");
            }
        }
        
        public string surname {
            get {
                return this.surnameField;
            }
            set {
                this.surnameField = value;
                this.RaisePropertyChanged("surname");
            }
        }
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        public string patronymic {
            get {
                return this.patronymicField;
            }
            set {
                this.patronymicField = value;
                this.RaisePropertyChanged("patronymic");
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
        
        public string prevLnCode {
            get {
                return this.prevLnCodeField;
            }
            set {
                this.prevLnCodeField = value;
                this.RaisePropertyChanged("prevLnCode");
            }
        }
        
        public bool primaryFlag {
            get {
                return this.primaryFlagField;
            }
            set {
                this.primaryFlagField = value;
                this.RaisePropertyChanged("primaryFlag");
            }
        }
        
        public bool duplicateFlag {
            get {
                return this.duplicateFlagField;
            }
            set {
                this.duplicateFlagField = value;
                this.RaisePropertyChanged("duplicateFlag");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime lnDate {
            get {
                return this.lnDateField;
            }
            set {
                this.lnDateField = value;
                this.RaisePropertyChanged("lnDate");
            }
        }
        
        public string idMo {
            get {
                return this.idMoField;
            }
            set {
                this.idMoField = value;
                this.RaisePropertyChanged("idMo");
            }
        }
        
        public string lpuName {
            get {
                return this.lpuNameField;
            }
            set {
                this.lpuNameField = value;
                this.RaisePropertyChanged("lpuName");
            }
        }
        
        public string lpuAddress {
            get {
                return this.lpuAddressField;
            }
            set {
                this.lpuAddressField = value;
                this.RaisePropertyChanged("lpuAddress");
            }
        }
        
        public string lpuOgrn {
            get {
                return this.lpuOgrnField;
            }
            set {
                this.lpuOgrnField = value;
                this.RaisePropertyChanged("lpuOgrn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime birthday {
            get {
                return this.birthdayField;
            }
            set {
                this.birthdayField = value;
                this.RaisePropertyChanged("birthday");
            }
        }
        
        public int gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
                this.RaisePropertyChanged("gender");
            }
        }
        
        public string reason1 {
            get {
                return this.reason1Field;
            }
            set {
                this.reason1Field = value;
                this.RaisePropertyChanged("reason1");
            }
        }
        
        public string reason2 {
            get {
                return this.reason2Field;
            }
            set {
                this.reason2Field = value;
                this.RaisePropertyChanged("reason2");
            }
        }
        
        public string reason3 {
            get {
                return this.reason3Field;
            }
            set {
                this.reason3Field = value;
                this.RaisePropertyChanged("reason3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime date1 {
            get {
                return this.date1Field;
            }
            set {
                this.date1Field = value;
                this.RaisePropertyChanged("date1");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool date1Specified {
            get {
                return this.date1FieldSpecified;
            }
            set {
                this.date1FieldSpecified = value;
                this.RaisePropertyChanged("date1Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime date2 {
            get {
                return this.date2Field;
            }
            set {
                this.date2Field = value;
                this.RaisePropertyChanged("date2");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool date2Specified {
            get {
                return this.date2FieldSpecified;
            }
            set {
                this.date2FieldSpecified = value;
                this.RaisePropertyChanged("date2Specified");
            }
        }
        
        public string voucherNo {
            get {
                return this.voucherNoField;
            }
            set {
                this.voucherNoField = value;
                this.RaisePropertyChanged("voucherNo");
            }
        }
        
        public string voucherOgrn {
            get {
                return this.voucherOgrnField;
            }
            set {
                this.voucherOgrnField = value;
                this.RaisePropertyChanged("voucherOgrn");
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("servFullData", IsNullable=false)]
        public ResponseRowServFullData[] servData {
            get {
                return this.servDataField;
            }
            set {
                this.servDataField = value;
                this.RaisePropertyChanged("servData");
            }
        }
        
        public bool pregn12wFlag {
            get {
                return this.pregn12wFlagField;
            }
            set {
                this.pregn12wFlagField = value;
                this.RaisePropertyChanged("pregn12wFlag");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pregn12wFlagSpecified {
            get {
                return this.pregn12wFlagFieldSpecified;
            }
            set {
                this.pregn12wFlagFieldSpecified = value;
                this.RaisePropertyChanged("pregn12wFlagSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime hospitalDt1 {
            get {
                return this.hospitalDt1Field;
            }
            set {
                this.hospitalDt1Field = value;
                this.RaisePropertyChanged("hospitalDt1");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hospitalDt1Specified {
            get {
                return this.hospitalDt1FieldSpecified;
            }
            set {
                this.hospitalDt1FieldSpecified = value;
                this.RaisePropertyChanged("hospitalDt1Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime hospitalDt2 {
            get {
                return this.hospitalDt2Field;
            }
            set {
                this.hospitalDt2Field = value;
                this.RaisePropertyChanged("hospitalDt2");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hospitalDt2Specified {
            get {
                return this.hospitalDt2FieldSpecified;
            }
            set {
                this.hospitalDt2FieldSpecified = value;
                this.RaisePropertyChanged("hospitalDt2Specified");
            }
        }
        
        public HospitalBreachInfo hospitalBreach {
            get {
                return this.hospitalBreachField;
            }
            set {
                this.hospitalBreachField = value;
                this.RaisePropertyChanged("hospitalBreach");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime mseDt1 {
            get {
                return this.mseDt1Field;
            }
            set {
                this.mseDt1Field = value;
                this.RaisePropertyChanged("mseDt1");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mseDt1Specified {
            get {
                return this.mseDt1FieldSpecified;
            }
            set {
                this.mseDt1FieldSpecified = value;
                this.RaisePropertyChanged("mseDt1Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime mseDt2 {
            get {
                return this.mseDt2Field;
            }
            set {
                this.mseDt2Field = value;
                this.RaisePropertyChanged("mseDt2");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mseDt2Specified {
            get {
                return this.mseDt2FieldSpecified;
            }
            set {
                this.mseDt2FieldSpecified = value;
                this.RaisePropertyChanged("mseDt2Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime mseDt3 {
            get {
                return this.mseDt3Field;
            }
            set {
                this.mseDt3Field = value;
                this.RaisePropertyChanged("mseDt3");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mseDt3Specified {
            get {
                return this.mseDt3FieldSpecified;
            }
            set {
                this.mseDt3FieldSpecified = value;
                this.RaisePropertyChanged("mseDt3Specified");
            }
        }
        
        public int mseInvalidGroup {
            get {
                return this.mseInvalidGroupField;
            }
            set {
                this.mseInvalidGroupField = value;
                this.RaisePropertyChanged("mseInvalidGroup");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mseInvalidGroupSpecified {
            get {
                return this.mseInvalidGroupFieldSpecified;
            }
            set {
                this.mseInvalidGroupFieldSpecified = value;
                this.RaisePropertyChanged("mseInvalidGroupSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("treatFullPeriod", IsNullable=false)]
        public TreatFullPeriod[] treatPeriods {
            get {
                return this.treatPeriodsField;
            }
            set {
                this.treatPeriodsField = value;
                this.RaisePropertyChanged("treatPeriods");
            }
        }
        
        public LnResult lnResult {
            get {
                return this.lnResultField;
            }
            set {
                this.lnResultField = value;
                this.RaisePropertyChanged("lnResult");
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
        
        public string innPerson {
            get {
                return this.innPersonField;
            }
            set {
                this.innPersonField = value;
                this.RaisePropertyChanged("innPerson");
            }
        }
        
        public string employer {
            get {
                return this.employerField;
            }
            set {
                this.employerField = value;
                this.RaisePropertyChanged("employer");
            }
        }
        
        public bool emplFlag {
            get {
                return this.emplFlagField;
            }
            set {
                this.emplFlagField = value;
                this.RaisePropertyChanged("emplFlag");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool emplFlagSpecified {
            get {
                return this.emplFlagFieldSpecified;
            }
            set {
                this.emplFlagFieldSpecified = value;
                this.RaisePropertyChanged("emplFlagSpecified");
            }
        }
        
        public string emplRegNo {
            get {
                return this.emplRegNoField;
            }
            set {
                this.emplRegNoField = value;
                this.RaisePropertyChanged("emplRegNo");
            }
        }
        
        public string emplParentNo {
            get {
                return this.emplParentNoField;
            }
            set {
                this.emplParentNoField = value;
                this.RaisePropertyChanged("emplParentNo");
            }
        }
        
        public string emplRegNo2 {
            get {
                return this.emplRegNo2Field;
            }
            set {
                this.emplRegNo2Field = value;
                this.RaisePropertyChanged("emplRegNo2");
            }
        }
        
        public string approve1 {
            get {
                return this.approve1Field;
            }
            set {
                this.approve1Field = value;
                this.RaisePropertyChanged("approve1");
            }
        }
        
        public string approve2 {
            get {
                return this.approve2Field;
            }
            set {
                this.approve2Field = value;
                this.RaisePropertyChanged("approve2");
            }
        }
        
        public double baseAvgSal {
            get {
                return this.baseAvgSalField;
            }
            set {
                this.baseAvgSalField = value;
                this.RaisePropertyChanged("baseAvgSal");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool baseAvgSalSpecified {
            get {
                return this.baseAvgSalFieldSpecified;
            }
            set {
                this.baseAvgSalFieldSpecified = value;
                this.RaisePropertyChanged("baseAvgSalSpecified");
            }
        }
        
        public double baseAvgDailySal {
            get {
                return this.baseAvgDailySalField;
            }
            set {
                this.baseAvgDailySalField = value;
                this.RaisePropertyChanged("baseAvgDailySal");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool baseAvgDailySalSpecified {
            get {
                return this.baseAvgDailySalFieldSpecified;
            }
            set {
                this.baseAvgDailySalFieldSpecified = value;
                this.RaisePropertyChanged("baseAvgDailySalSpecified");
            }
        }
        
        public int insurYy {
            get {
                return this.insurYyField;
            }
            set {
                this.insurYyField = value;
                this.RaisePropertyChanged("insurYy");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insurYySpecified {
            get {
                return this.insurYyFieldSpecified;
            }
            set {
                this.insurYyFieldSpecified = value;
                this.RaisePropertyChanged("insurYySpecified");
            }
        }
        
        public int insurMm {
            get {
                return this.insurMmField;
            }
            set {
                this.insurMmField = value;
                this.RaisePropertyChanged("insurMm");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insurMmSpecified {
            get {
                return this.insurMmFieldSpecified;
            }
            set {
                this.insurMmFieldSpecified = value;
                this.RaisePropertyChanged("insurMmSpecified");
            }
        }
        
        public int notInsurYy {
            get {
                return this.notInsurYyField;
            }
            set {
                this.notInsurYyField = value;
                this.RaisePropertyChanged("notInsurYy");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool notInsurYySpecified {
            get {
                return this.notInsurYyFieldSpecified;
            }
            set {
                this.notInsurYyFieldSpecified = value;
                this.RaisePropertyChanged("notInsurYySpecified");
            }
        }
        
        public int notInsurMm {
            get {
                return this.notInsurMmField;
            }
            set {
                this.notInsurMmField = value;
                this.RaisePropertyChanged("notInsurMm");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool notInsurMmSpecified {
            get {
                return this.notInsurMmFieldSpecified;
            }
            set {
                this.notInsurMmFieldSpecified = value;
                this.RaisePropertyChanged("notInsurMmSpecified");
            }
        }
        
        public string calcCondition1 {
            get {
                return this.calcCondition1Field;
            }
            set {
                this.calcCondition1Field = value;
                this.RaisePropertyChanged("calcCondition1");
            }
        }
        
        public string calcCondition2 {
            get {
                return this.calcCondition2Field;
            }
            set {
                this.calcCondition2Field = value;
                this.RaisePropertyChanged("calcCondition2");
            }
        }
        
        public string calcCondition3 {
            get {
                return this.calcCondition3Field;
            }
            set {
                this.calcCondition3Field = value;
                this.RaisePropertyChanged("calcCondition3");
            }
        }
        
        public string calcCondition4 {
            get {
                return this.calcCondition4Field;
            }
            set {
                this.calcCondition4Field = value;
                this.RaisePropertyChanged("calcCondition4");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime form1Dt {
            get {
                return this.form1DtField;
            }
            set {
                this.form1DtField = value;
                this.RaisePropertyChanged("form1Dt");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool form1DtSpecified {
            get {
                return this.form1DtFieldSpecified;
            }
            set {
                this.form1DtFieldSpecified = value;
                this.RaisePropertyChanged("form1DtSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime returnDateEmpl {
            get {
                return this.returnDateEmplField;
            }
            set {
                this.returnDateEmplField = value;
                this.RaisePropertyChanged("returnDateEmpl");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool returnDateEmplSpecified {
            get {
                return this.returnDateEmplFieldSpecified;
            }
            set {
                this.returnDateEmplFieldSpecified = value;
                this.RaisePropertyChanged("returnDateEmplSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime dt1Ln {
            get {
                return this.dt1LnField;
            }
            set {
                this.dt1LnField = value;
                this.RaisePropertyChanged("dt1Ln");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dt1LnSpecified {
            get {
                return this.dt1LnFieldSpecified;
            }
            set {
                this.dt1LnFieldSpecified = value;
                this.RaisePropertyChanged("dt1LnSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime dt2Ln {
            get {
                return this.dt2LnField;
            }
            set {
                this.dt2LnField = value;
                this.RaisePropertyChanged("dt2Ln");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dt2LnSpecified {
            get {
                return this.dt2LnFieldSpecified;
            }
            set {
                this.dt2LnFieldSpecified = value;
                this.RaisePropertyChanged("dt2LnSpecified");
            }
        }
        
        public double emplPayment {
            get {
                return this.emplPaymentField;
            }
            set {
                this.emplPaymentField = value;
                this.RaisePropertyChanged("emplPayment");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool emplPaymentSpecified {
            get {
                return this.emplPaymentFieldSpecified;
            }
            set {
                this.emplPaymentFieldSpecified = value;
                this.RaisePropertyChanged("emplPaymentSpecified");
            }
        }
        
        public double fssPayment {
            get {
                return this.fssPaymentField;
            }
            set {
                this.fssPaymentField = value;
                this.RaisePropertyChanged("fssPayment");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fssPaymentSpecified {
            get {
                return this.fssPaymentFieldSpecified;
            }
            set {
                this.fssPaymentFieldSpecified = value;
                this.RaisePropertyChanged("fssPaymentSpecified");
            }
        }
        
        public double payment {
            get {
                return this.paymentField;
            }
            set {
                this.paymentField = value;
                this.RaisePropertyChanged("payment");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool paymentSpecified {
            get {
                return this.paymentFieldSpecified;
            }
            set {
                this.paymentFieldSpecified = value;
                this.RaisePropertyChanged("paymentSpecified");
            }
        }
        
        public string correctionReason {
            get {
                return this.correctionReasonField;
            }
            set {
                this.correctionReasonField = value;
                this.RaisePropertyChanged("correctionReason");
            }
        }
        
        public string correctionNote {
            get {
                return this.correctionNoteField;
            }
            set {
                this.correctionNoteField = value;
                this.RaisePropertyChanged("correctionNote");
            }
        }
        
        public string previouslyIssuedCode {
            get {
                return this.previouslyIssuedCodeField;
            }
            set {
                this.previouslyIssuedCodeField = value;
                this.RaisePropertyChanged("previouslyIssuedCode");
            }
        }
        
        public bool intermittentMethodFlag {
            get {
                return this.intermittentMethodFlagField;
            }
            set {
                this.intermittentMethodFlagField = value;
                this.RaisePropertyChanged("intermittentMethodFlag");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool intermittentMethodFlagSpecified {
            get {
                return this.intermittentMethodFlagFieldSpecified;
            }
            set {
                this.intermittentMethodFlagFieldSpecified = value;
                this.RaisePropertyChanged("intermittentMethodFlagSpecified");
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
