using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Threading;
using Obnono.DataServices.API.DTO;

namespace Obnono.DataServices.API.Web.Api {
    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="PasswordChangeResponse", Namespace="http://schemas.datacontract.org/2004/07/Obnono.DataServices.Security.DTO")]
    internal class PasswordChangeResponse : object, IExtensibleDataObject, INotifyPropertyChanged {
        
        [NonSerialized]
        private ExtensionDataObject extensionDataField;
        
        [OptionalField]
        private string[] ErrorsField;
        
        [OptionalField]
        private bool SuccessField;
        
        private PropertyChangedEventHandler PropertyChangedEvent;
        
        [Browsable(false)]
        public ExtensionDataObject ExtensionData {
            get {
                return extensionDataField;
            }
            set {
                extensionDataField = value;
            }
        }
        
        [DataMember]
        internal string[] Errors {
            get {
                return ErrorsField;
            }
            set {
                if ((object.ReferenceEquals(ErrorsField, value) != true)) {
                    ErrorsField = value;
                    RaisePropertyChanged("Errors");
                }
            }
        }
        
        [DataMember]
        internal bool Success {
            get {
                return SuccessField;
            }
            set {
                if ((SuccessField.Equals(value) != true)) {
                    SuccessField = value;
                    RaisePropertyChanged("Success");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler PropertyChangedEventCopy = PropertyChangedEvent;
                PropertyChangedEventHandler PropertyChangedEventCopy2;
                do {
                    PropertyChangedEventCopy2 = PropertyChangedEventCopy;
                    PropertyChangedEventHandler PropertyChangedEventCopy3 = ((PropertyChangedEventHandler)(System.Delegate.Combine(PropertyChangedEventCopy2, value)));
                    PropertyChangedEventCopy = System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, PropertyChangedEventCopy3, PropertyChangedEventCopy2);
                }
                    while ((PropertyChangedEventCopy != PropertyChangedEventCopy2));
            }
            remove {
                PropertyChangedEventHandler PropertyChangedEventCopy = PropertyChangedEvent;
                PropertyChangedEventHandler PropertyChangedEventCopy2;
                do {
                    PropertyChangedEventCopy2 = PropertyChangedEventCopy;
                    PropertyChangedEventHandler PropertyChangedEventCopy3 = ((PropertyChangedEventHandler)(System.Delegate.Remove(PropertyChangedEventCopy2, value)));
                    PropertyChangedEventCopy = System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, PropertyChangedEventCopy3, PropertyChangedEventCopy2);
                }
                    while ((PropertyChangedEventCopy != PropertyChangedEventCopy2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged;
            propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
