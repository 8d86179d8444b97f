using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace SyteFen.ServiceReferenceRk {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://finanzonline.bmf.gv.at/rkdb")]
    public partial class rkdbRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string tidField;
        
        private string benidField;
        
        private string idField;
        
        private art_uebermittlung art_uebermittlungField;
        
        private bool erzwinge_asynchronField;
        
        private bool erzwinge_asynchronFieldSpecified;
        
        private rkdb rkdbField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string tid {
            get {
                return this.tidField;
            }
            set {
                this.tidField = value;
                this.RaisePropertyChanged("tid");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string benid {
            get {
                return this.benidField;
            }
            set {
                this.benidField = value;
                this.RaisePropertyChanged("benid");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public art_uebermittlung art_uebermittlung {
            get {
                return this.art_uebermittlungField;
            }
            set {
                this.art_uebermittlungField = value;
                this.RaisePropertyChanged("art_uebermittlung");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool erzwinge_asynchron {
            get {
                return this.erzwinge_asynchronField;
            }
            set {
                this.erzwinge_asynchronField = value;
                this.RaisePropertyChanged("erzwinge_asynchron");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool erzwinge_asynchronSpecified {
            get {
                return this.erzwinge_asynchronFieldSpecified;
            }
            set {
                this.erzwinge_asynchronFieldSpecified = value;
                this.RaisePropertyChanged("erzwinge_asynchronSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public rkdb rkdb {
            get {
                return this.rkdbField;
            }
            set {
                this.rkdbField = value;
                this.RaisePropertyChanged("rkdb");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://finanzonline.bmf.gv.at/rkdb")]
    public partial class rkdb : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fastnrField;
        
        private string paket_nrField;
        
        private System.DateTime ts_erstellungField;
        
        private object[] itemsField;

        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime ts_erstellung {
            get {
                return this.ts_erstellungField;
            }
            set {
                this.ts_erstellungField = value;
                this.RaisePropertyChanged("ts_erstellung");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ausfall_ggs", typeof(ausfall_ggs), Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("ausfall_kasse", typeof(ausfall_kasse), Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("ausfall_se", typeof(ausfall_se), Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("belegpruefung", typeof(belegpruefung), Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("registrierung_ggs", typeof(registrierung_ggs), Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("registrierung_kasse", typeof(registrierung_kasse), Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("registrierung_se", typeof(registrierung_se), Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("wiederinbetriebnahme_ggs", typeof(wiederinbetriebnahme_ggs), Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("wiederinbetriebnahme_kasse", typeof(wiederinbetriebnahme_kasse), Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("wiederinbetriebnahme_se", typeof(wiederinbetriebnahme_se), Order=3)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://finanzonline.bmf.gv.at/rkdb")]
    public partial class ausfall_ggs : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string satznrField;
        
        private string kundeninfoField;
        
        private art_ob art_obField;
        
        private string obField;
        
        private string zusatz_obField;
        
        private object itemField;

        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ausfall", typeof(ausfall), Order=5)]
        [System.Xml.Serialization.XmlElementAttribute("ausserbetriebnahme", typeof(ausserbetriebnahme), Order=5)]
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://finanzonline.bmf.gv.at/rkdb")]
    public partial class ausfall : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int begruendungField;

        private System.DateTime beginn_ausfallField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int begruendung {
            get {
                return this.begruendungField;
            }
            set {
                this.begruendungField = value;
                this.RaisePropertyChanged("begruendung");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime beginn_ausfall {
            get {
                return this.beginn_ausfallField;
            }
            set {
                this.beginn_ausfallField = value;
                this.RaisePropertyChanged("beginn_ausfall");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://finanzonline.bmf.gv.at/rkdb")]
    public partial class ausserbetriebnahme : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int begruendungField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int begruendung {
            get {
                return this.begruendungField;
            }
            set {
                this.begruendungField = value;
                this.RaisePropertyChanged("begruendung");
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
