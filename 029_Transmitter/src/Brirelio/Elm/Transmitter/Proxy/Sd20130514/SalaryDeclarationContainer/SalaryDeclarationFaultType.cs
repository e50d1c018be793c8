namespace Brirelio.Elm.Transmitter.Proxy.Sd20130514.SalaryDeclarationContainer {
    using System.Runtime.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("SalaryDeclarationFaultType", Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", IsNullable=false)]
    [DataContract(Name = "SalaryDeclarationFaultType", Namespace = "http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer")]
    public class SalaryDeclarationFaultType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private FaultContextType FaultContextField;

        private FaultStateType FaultStateField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        public FaultContextType FaultContext {
            get {
                return this.FaultContextField;
            }
            set {
                if ((object.ReferenceEquals(this.FaultContextField, value) != true)) {
                    this.FaultContextField = value;
                    this.RaisePropertyChanged("FaultContext");
                }
            }
        }

        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        public FaultStateType FaultState {
            get {
                return this.FaultStateField;
            }
            set {
                if ((object.ReferenceEquals(this.FaultStateField, value) != true)) {
                    this.FaultStateField = value;
                    this.RaisePropertyChanged("FaultState");
                }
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
