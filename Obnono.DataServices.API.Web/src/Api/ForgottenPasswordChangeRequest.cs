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
    [DataContract(Name="ForgottenPasswordChangeRequest", Namespace="http://schemas.datacontract.org/2004/07/Obnono.DataServices.Security.DTO")]
    internal class ForgottenPasswordChangeRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        
        [NonSerialized]
        private ExtensionDataObject extensionDataField;
        
        [OptionalField]
        private string ApiKeyField;
        
        [OptionalField]
        private string EmailAddressField;
        
        [OptionalField]
        private string NewPasswordField;
        
        [OptionalField]
        private string ResetTokenField;
        
        [OptionalField]
        private string UserNameField;
        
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
        internal string ApiKey {
            get {
                return ApiKeyField;
            }
            set {
                if ((object.ReferenceEquals(ApiKeyField, value) != true)) {
                    ApiKeyField = value;
                    RaisePropertyChanged("ApiKey");
                }
            }
        }
        
        [DataMember]
        internal string EmailAddress {
            get {
                return EmailAddressField;
            }
            set {
                if ((object.ReferenceEquals(EmailAddressField, value) != true)) {
                    EmailAddressField = value;
                    RaisePropertyChanged("EmailAddress");
                }
            }
        }
        
        [DataMember]
        internal string NewPassword {
            get {
                return NewPasswordField;
            }
            set {
                if ((object.ReferenceEquals(NewPasswordField, value) != true)) {
                    NewPasswordField = value;
                    RaisePropertyChanged("NewPassword");
                }
            }
        }
        
        [DataMember]
        internal string ResetToken {
            get {
                return ResetTokenField;
            }
            set {
                if ((object.ReferenceEquals(ResetTokenField, value) != true)) {
                    ResetTokenField = value;
                    RaisePropertyChanged("ResetToken");
                }
            }
        }
        
        [DataMember]
        internal string UserName {
            get {
                return UserNameField;
            }
            set {
                if ((object.ReferenceEquals(UserNameField, value) != true)) {
                    UserNameField = value;
                    RaisePropertyChanged("UserName");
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
