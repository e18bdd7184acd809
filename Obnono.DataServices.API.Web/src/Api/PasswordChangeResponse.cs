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
                PropertyChangedEventHandler current = PropertyChangedEvent;
                PropertyChangedEventHandler expected;
                do {
                    expected = current;
                    PropertyChangedEventHandler updated = ((PropertyChangedEventHandler)(System.Delegate.Combine(expected, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, updated, expected);
                }
                    while ((current != expected));
            }
            remove {
                PropertyChangedEventHandler current = PropertyChangedEvent;
                PropertyChangedEventHandler expected;
                do {
                    expected = current;
                    PropertyChangedEventHandler updated = ((PropertyChangedEventHandler)(System.Delegate.Remove(expected, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, updated, expected);
                }
                    while ((current != expected));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
