namespace SyteFen.ServiceReferenceRk {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://finanzonline.bmf.gv.at/rkdb")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public partial class ausfall_kasse : System.ComponentModel.INotifyPropertyChanged {
        private string satznrField;
        
        private string kundeninfoField;
        
        private string kassenidentifikationsnummerField;
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string satznr {
            get {
                return this.satznrField;
            }
            set {
                this.satznrField = value;
                this.RaisePropertyChanged("satznr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string kundeninfo {
            get {
                return this.kundeninfoField;
            }
            set {
                this.kundeninfoField = value;
                this.RaisePropertyChanged("kundeninfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string kassenidentifikationsnummer {
            get {
                return this.kassenidentifikationsnummerField;
            }
            set {
                this.kassenidentifikationsnummerField = value;
                this.RaisePropertyChanged("kassenidentifikationsnummer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ausfall", typeof(ausfall), Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("ausserbetriebnahme", typeof(ausserbetriebnahme), Order=3)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://finanzonline.bmf.gv.at/rkdb")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public partial class ausfall_se : System.ComponentModel.INotifyPropertyChanged {
        private string satznrField;
        
        private string kundeninfoField;
        
        private zertifikatsseriennummer zertifikatsseriennummerField;
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string satznr {
            get {
                return this.satznrField;
            }
            set {
                this.satznrField = value;
                this.RaisePropertyChanged("satznr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string kundeninfo {
            get {
                return this.kundeninfoField;
            }
            set {
                this.kundeninfoField = value;
                this.RaisePropertyChanged("kundeninfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public zertifikatsseriennummer zertifikatsseriennummer {
            get {
                return this.zertifikatsseriennummerField;
            }
            set {
                this.zertifikatsseriennummerField = value;
                this.RaisePropertyChanged("zertifikatsseriennummer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ausfall", typeof(ausfall), Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("ausserbetriebnahme", typeof(ausserbetriebnahme), Order=3)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://finanzonline.bmf.gv.at/rkdb")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public partial class zertifikatsseriennummer : System.ComponentModel.INotifyPropertyChanged {
        private bool hexField;
        
        private bool hexFieldSpecified;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool hex {
            get {
                return this.hexField;
            }
            set {
                this.hexField = value;
                this.RaisePropertyChanged("hex");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hexSpecified {
            get {
                return this.hexFieldSpecified;
            }
            set {
                this.hexFieldSpecified = value;
                this.RaisePropertyChanged("hexSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://finanzonline.bmf.gv.at/rkdb")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public partial class belegpruefung : System.ComponentModel.INotifyPropertyChanged {
        private string satznrField;
        
        private string kundeninfoField;
        
        private string belegField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string satznr {
            get {
                return this.satznrField;
            }
            set {
                this.satznrField = value;
                this.RaisePropertyChanged("satznr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string kundeninfo {
            get {
                return this.kundeninfoField;
            }
            set {
                this.kundeninfoField = value;
                this.RaisePropertyChanged("kundeninfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string beleg {
            get {
                return this.belegField;
            }
            set {
                this.belegField = value;
                this.RaisePropertyChanged("beleg");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://finanzonline.bmf.gv.at/rkdb")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public partial class registrierung_ggs : System.ComponentModel.INotifyPropertyChanged {
        private string satznrField;
        
        private string kundeninfoField;
        
        private art_ob art_obField;
        
        private string obField;
        
        private string zusatz_obField;
        
        private art_se_ggs art_se_ggsField;
        
        private string itemField;
        
        private ItemChoiceType itemElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string satznr {
            get {
                return this.satznrField;
            }
            set {
                this.satznrField = value;
                this.RaisePropertyChanged("satznr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string kundeninfo {
            get {
                return this.kundeninfoField;
            }
            set {
                this.kundeninfoField = value;
                this.RaisePropertyChanged("kundeninfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public art_ob art_ob {
            get {
                return this.art_obField;
            }
            set {
                this.art_obField = value;
                this.RaisePropertyChanged("art_ob");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ob {
            get {
                return this.obField;
            }
            set {
                this.obField = value;
                this.RaisePropertyChanged("ob");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string zusatz_ob {
            get {
                return this.zusatz_obField;
            }
            set {
                this.zusatz_obField = value;
                this.RaisePropertyChanged("zusatz_ob");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public art_se_ggs art_se_ggs {
            get {
                return this.art_se_ggsField;
            }
            set {
                this.art_se_ggsField = value;
                this.RaisePropertyChanged("art_se_ggs");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("public_key", typeof(string), Order=6)]
        [System.Xml.Serialization.XmlElementAttribute("zertifikat", typeof(string), Order=6)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
                this.RaisePropertyChanged("ItemElementName");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://finanzonline.bmf.gv.at/rkdb")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public partial class registrierung_kasse : System.ComponentModel.INotifyPropertyChanged {
        private string satznrField;
        
        private string kundeninfoField;
        
        private string kassenidentifikationsnummerField;
        
        private string anmerkungField;
        
        private string benutzerschluesselField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string satznr {
            get {
                return this.satznrField;
            }
            set {
                this.satznrField = value;
                this.RaisePropertyChanged("satznr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string kundeninfo {
            get {
                return this.kundeninfoField;
            }
            set {
                this.kundeninfoField = value;
                this.RaisePropertyChanged("kundeninfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string kassenidentifikationsnummer {
            get {
                return this.kassenidentifikationsnummerField;
            }
            set {
                this.kassenidentifikationsnummerField = value;
                this.RaisePropertyChanged("kassenidentifikationsnummer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string anmerkung {
            get {
                return this.anmerkungField;
            }
            set {
                this.anmerkungField = value;
                this.RaisePropertyChanged("anmerkung");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string benutzerschluessel {
            get {
                return this.benutzerschluesselField;
            }
            set {
                this.benutzerschluesselField = value;
                this.RaisePropertyChanged("benutzerschluessel");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://finanzonline.bmf.gv.at/rkdb")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public partial class registrierung_se : System.ComponentModel.INotifyPropertyChanged {
        private string satznrField;
        
        private string kundeninfoField;
        
        private art_se art_seField;
        
        private string vda_idField;
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string satznr {
            get {
                return this.satznrField;
            }
            set {
                this.satznrField = value;
                this.RaisePropertyChanged("satznr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string kundeninfo {
            get {
                return this.kundeninfoField;
            }
            set {
                this.kundeninfoField = value;
                this.RaisePropertyChanged("kundeninfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public art_se art_se {
            get {
                return this.art_seField;
            }
            set {
                this.art_seField = value;
                this.RaisePropertyChanged("art_se");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string vda_id {
            get {
                return this.vda_idField;
            }
            set {
                this.vda_idField = value;
                this.RaisePropertyChanged("vda_id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zertifikat", typeof(string), Order=4)]
        [System.Xml.Serialization.XmlElementAttribute("zertifikatsseriennummer", typeof(zertifikatsseriennummer), Order=4)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://finanzonline.bmf.gv.at/rkdb")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public partial class wiederinbetriebnahme_ggs : System.ComponentModel.INotifyPropertyChanged {
        private string satznrField;
        
        private string kundeninfoField;
        
        private art_ob art_obField;
        
        private string obField;
        
        private string zusatz_obField;
        
        private System.DateTime ende_ausfallField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string satznr {
            get {
                return this.satznrField;
            }
            set {
                this.satznrField = value;
                this.RaisePropertyChanged("satznr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string kundeninfo {
            get {
                return this.kundeninfoField;
            }
            set {
                this.kundeninfoField = value;
                this.RaisePropertyChanged("kundeninfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public art_ob art_ob {
            get {
                return this.art_obField;
            }
            set {
                this.art_obField = value;
                this.RaisePropertyChanged("art_ob");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ob {
            get {
                return this.obField;
            }
            set {
                this.obField = value;
                this.RaisePropertyChanged("ob");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string zusatz_ob {
            get {
                return this.zusatz_obField;
            }
            set {
                this.zusatz_obField = value;
                this.RaisePropertyChanged("zusatz_ob");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime ende_ausfall {
            get {
                return this.ende_ausfallField;
            }
            set {
                this.ende_ausfallField = value;
                this.RaisePropertyChanged("ende_ausfall");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://finanzonline.bmf.gv.at/rkdb")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public partial class wiederinbetriebnahme_kasse : System.ComponentModel.INotifyPropertyChanged {
        private string satznrField;
        
        private string kundeninfoField;
        
        private string kassenidentifikationsnummerField;
        
        private System.DateTime ende_ausfallField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string satznr {
            get {
                return this.satznrField;
            }
            set {
                this.satznrField = value;
                this.RaisePropertyChanged("satznr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string kundeninfo {
            get {
                return this.kundeninfoField;
            }
            set {
                this.kundeninfoField = value;
                this.RaisePropertyChanged("kundeninfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string kassenidentifikationsnummer {
            get {
                return this.kassenidentifikationsnummerField;
            }
            set {
                this.kassenidentifikationsnummerField = value;
                this.RaisePropertyChanged("kassenidentifikationsnummer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime ende_ausfall {
            get {
                return this.ende_ausfallField;
            }
            set {
                this.ende_ausfallField = value;
                this.RaisePropertyChanged("ende_ausfall");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://finanzonline.bmf.gv.at/rkdb")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public partial class wiederinbetriebnahme_se : System.ComponentModel.INotifyPropertyChanged {
        private string satznrField;
        
        private string kundeninfoField;
        
        private zertifikatsseriennummer zertifikatsseriennummerField;
        
        private System.DateTime ende_ausfallField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string satznr {
            get {
                return this.satznrField;
            }
            set {
                this.satznrField = value;
                this.RaisePropertyChanged("satznr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string kundeninfo {
            get {
                return this.kundeninfoField;
            }
            set {
                this.kundeninfoField = value;
                this.RaisePropertyChanged("kundeninfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public zertifikatsseriennummer zertifikatsseriennummer {
            get {
                return this.zertifikatsseriennummerField;
            }
            set {
                this.zertifikatsseriennummerField = value;
                this.RaisePropertyChanged("zertifikatsseriennummer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime ende_ausfall {
            get {
                return this.ende_ausfallField;
            }
            set {
                this.ende_ausfallField = value;
                this.RaisePropertyChanged("ende_ausfall");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://finanzonline.bmf.gv.at/rkdb")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public partial class rkdbResponse : System.ComponentModel.INotifyPropertyChanged {
        private string fastnrField;
        
        private string paket_nrField;
        
        private art_uebermittlung art_uebermittlungField;
        
        private bool art_uebermittlungFieldSpecified;
        
        private System.DateTime ts_erstellungField;
        
        private string infoField;
        
        private result[] resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string fastnr {
            get {
                return this.fastnrField;
            }
            set {
                this.fastnrField = value;
                this.RaisePropertyChanged("fastnr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string paket_nr {
            get {
                return this.paket_nrField;
            }
            set {
                this.paket_nrField = value;
                this.RaisePropertyChanged("paket_nr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public art_uebermittlung art_uebermittlung {
            get {
                return this.art_uebermittlungField;
            }
            set {
                this.art_uebermittlungField = value;
                this.RaisePropertyChanged("art_uebermittlung");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool art_uebermittlungSpecified {
            get {
                return this.art_uebermittlungFieldSpecified;
            }
            set {
                this.art_uebermittlungFieldSpecified = value;
                this.RaisePropertyChanged("art_uebermittlungSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime ts_erstellung {
            get {
                return this.ts_erstellungField;
            }
            set {
                this.ts_erstellungField = value;
                this.RaisePropertyChanged("ts_erstellung");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
                this.RaisePropertyChanged("info");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("result", Order=5)]
        public result[] result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("result");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://finanzonline.bmf.gv.at/rkdb")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public partial class result : System.ComponentModel.INotifyPropertyChanged {
        private string satznrField;
        
        private string kundeninfoField;
        
        private rkdbMessage[] rkdbMessageField;

        private verificationResult[] verificationResultListField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string satznr {
            get {
                return this.satznrField;
            }
            set {
                this.satznrField = value;
                this.RaisePropertyChanged("satznr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string kundeninfo {
            get {
                return this.kundeninfoField;
            }
            set {
                this.kundeninfoField = value;
                this.RaisePropertyChanged("kundeninfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("rkdbMessage", Order=2)]
        public rkdbMessage[] rkdbMessage {
            get {
                return this.rkdbMessageField;
            }
            set {
                this.rkdbMessageField = value;
                this.RaisePropertyChanged("rkdbMessage");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("verificationResult", IsNullable=false)]
        public verificationResult[] verificationResultList {
            get {
                return this.verificationResultListField;
            }
            set {
                this.verificationResultListField = value;
                this.RaisePropertyChanged("verificationResultList");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://finanzonline.bmf.gv.at/rkdb")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public partial class rkdbMessage : System.ComponentModel.INotifyPropertyChanged {
        private string rcField;
        
        private string msgField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string rc {
            get {
                return this.rcField;
            }
            set {
                this.rcField = value;
                this.RaisePropertyChanged("rc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string msg {
            get {
                return this.msgField;
            }
            set {
                this.msgField = value;
                this.RaisePropertyChanged("msg");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://finanzonline.bmf.gv.at/rkdb")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public partial class verificationResult : System.ComponentModel.INotifyPropertyChanged {
        private string verificationIdField;
        
        private string versionField;
        
        private string verificationNameField;
        
        private string verificationTextualDescriptionField;
        
        private verificationState verificationStateField;
        
        private string verificationResultDetailedMessageField;
        
        private input inputField;
        
        private output outputField;
        
        private System.DateTime verificationTimestampField;

        private verificationResult[] verificationResultListField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string verificationId {
            get {
                return this.verificationIdField;
            }
            set {
                this.verificationIdField = value;
                this.RaisePropertyChanged("verificationId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=1)]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
                this.RaisePropertyChanged("version");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string verificationName {
            get {
                return this.verificationNameField;
            }
            set {
                this.verificationNameField = value;
                this.RaisePropertyChanged("verificationName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string verificationTextualDescription {
            get {
                return this.verificationTextualDescriptionField;
            }
            set {
                this.verificationTextualDescriptionField = value;
                this.RaisePropertyChanged("verificationTextualDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public verificationState verificationState {
            get {
                return this.verificationStateField;
            }
            set {
                this.verificationStateField = value;
                this.RaisePropertyChanged("verificationState");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string verificationResultDetailedMessage {
            get {
                return this.verificationResultDetailedMessageField;
            }
            set {
                this.verificationResultDetailedMessageField = value;
                this.RaisePropertyChanged("verificationResultDetailedMessage");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public input input {
            get {
                return this.inputField;
            }
            set {
                this.inputField = value;
                this.RaisePropertyChanged("input");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public output output {
            get {
                return this.outputField;
            }
            set {
                this.outputField = value;
                this.RaisePropertyChanged("output");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public System.DateTime verificationTimestamp {
            get {
                return this.verificationTimestampField;
            }
            set {
                this.verificationTimestampField = value;
                this.RaisePropertyChanged("verificationTimestamp");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        [System.Xml.Serialization.XmlArrayItemAttribute("verificationResult", IsNullable=false)]
        public verificationResult[] verificationResultList {
            get {
                return this.verificationResultListField;
            }
            set {
                this.verificationResultListField = value;
                this.RaisePropertyChanged("verificationResultList");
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
