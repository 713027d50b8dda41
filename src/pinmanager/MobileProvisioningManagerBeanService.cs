/*
 * Defines the request and response types of the MobileProvisioningManagerBeanService SOAP service,
 * together with its client proxy. Each of the proxy's four operations, FetchInfo,
 * QueryMobileUsers, LookupUser and regM, sends one object as the bare body element and casts
 * results[0] back to its response type, and each has a Begin/End pair for asynchronous use. The
 * types only hold values; XmlType and XmlElement strings set the short element names on the wire,
 * so renaming a property that has an explicit name leaves the XML unchanged, while editing the
 * string changes it. ProvisionRecord derives from abstractJAXB in PinManagerService, which is why
 * that namespace is imported.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Web.Services;
using pinmanager.PinManagerService;
namespace pinmanager
{
    namespace MobileProvisioningLogic
    {
        /// <summary>
        /// Returned inside regMResponse as element r. The user name and pin are written as u and p,
        /// and a null string leaves its element out.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://provisioning.server.dorrotix.com/")]
        public class jaxbMobileRegistration
        {
            
            private string userNameField;
            
            private string pinField;
            
            [System.Xml.Serialization.XmlElementAttribute("u", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string UserName
            {
                get
                {
                    return this.userNameField;
                }
                set
                {
                    this.userNameField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("p", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string Pin
            {
                get
                {
                    return this.pinField;
                }
                set
                {
                    this.pinField = value;
                }
            }
        }

        /// <summary>
        /// Nested inside regM as element r. Its six strings are written as a, av, pf, pv, ma and mo
        /// in declaration order, and each is left out when null.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://provisioning.server.dorrotix.com/")]
        public class jaxbMobileApplicationRequest
        {
            
            private string applicationField;
            
            private string appVersionField;
            
            private string productFamilyField;
            
            private string productVersionField;
            
            private string manufacturerField;
            
            private string modelField;
            
            [System.Xml.Serialization.XmlElementAttribute("a", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string Application
            {
                get
                {
                    return this.applicationField;
                }
                set
                {
                    this.applicationField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("av", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string AppVersion
            {
                get
                {
                    return this.appVersionField;
                }
                set
                {
                    this.appVersionField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("pf", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string ProductFamily
            {
                get
                {
                    return this.productFamilyField;
                }
                set
                {
                    this.productFamilyField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("pv", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string ProductVersion
            {
                get
                {
                    return this.productVersionField;
                }
                set
                {
                    this.productVersionField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("ma", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string Manufacturer
            {
                get
                {
                    return this.manufacturerField;
                }
                set
                {
                    this.manufacturerField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("mo", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string Model
            {
                get
                {
                    return this.modelField;
                }
                set
                {
                    this.modelField = value;
                }
            }
        }
        
        /// <summary>
        /// One element of the array that QueryMobileUsers returns, typed m. RecordId is an int, so
        /// it is always written, and it stays 0 when a reply lacks the i element.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Xml.Serialization.XmlTypeAttribute(TypeName = "m", Namespace = "http://provisioning.server.dorrotix.com/")]
        public class ProvisionRecord : abstractJAXB
        {
            
            private int recordIdField;
            
            private string nameField;
            
            [System.Xml.Serialization.XmlElementAttribute("i", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public int RecordId
            {
                get
                {
                    return this.recordIdField;
                }
                set
                {
                    this.recordIdField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("n", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string Name
            {
                get
                {
                    return this.nameField;
                }
                set
                {
                    this.nameField = value;
                }
            }
        }
        
        /// <summary>
        /// The gUM body of QueryMobileUsers, carrying a user name u and a pin p. It has the same
        /// members as jaxbMobileRegistration but is a separate type with its own XML type name.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Xml.Serialization.XmlTypeAttribute(TypeName = "gUM", Namespace = "http://provisioning.server.dorrotix.com/")]
        public class MobileUserQuery
        {
            
            private string userNameField;
            
            private string pinField;
            
            [System.Xml.Serialization.XmlElementAttribute("u", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string UserName
            {
                get
                {
                    return this.userNameField;
                }
                set
                {
                    this.userNameField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("p", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string Pin
            {
                get
                {
                    return this.pinField;
                }
                set
                {
                    this.pinField = value;
                }
            }
        }
        
        /// <summary>
        /// The body of the regM operation. Because Mode is an int, a regM built without setting it
        /// still sends an m element with the value 0.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://provisioning.server.dorrotix.com/")]
        public class regM
        {
            
            private string userNameField;
            
            private string pinField;
            
            private int modeField;
            
            private jaxbMobileApplicationRequest applicationField;
            
            [System.Xml.Serialization.XmlElementAttribute("u", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string UserName
            {
                get
                {
                    return this.userNameField;
                }
                set
                {
                    this.userNameField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("p", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string Pin
            {
                get
                {
                    return this.pinField;
                }
                set
                {
                    this.pinField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("m", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public int Mode
            {
                get
                {
                    return this.modeField;
                }
                set
                {
                    this.modeField = value;
                }
            }
            
            /// <summary>
            /// Application nests a jaxbMobileApplicationRequest as element r, and the element is
            /// left out when the property is null.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("r", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public jaxbMobileApplicationRequest Application
            {
                get
                {
                    return this.applicationField;
                }
                set
                {
                    this.applicationField = value;
                }
            }
        }
        
        /// <summary>
        /// What the regM operation returns. Registration stays null when the reply holds no r
        /// element.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://provisioning.server.dorrotix.com/")]
        public class regMResponse
        {
            
            private jaxbMobileRegistration registrationField;
            
            [System.Xml.Serialization.XmlElementAttribute("r", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public jaxbMobileRegistration Registration
            {
                get
                {
                    return this.registrationField;
                }
                set
                {
                    this.registrationField = value;
                }
            }
        }

		/// <summary>
		/// LookupUser's reply. Its single string r is read into Result, which stays null when the
		/// element is absent.
		/// </summary>
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://provisioning.server.dorrotix.com/")]
		public class gUlResponse
		{

			private string resultField;

			[System.Xml.Serialization.XmlElementAttribute("r", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
			public string Result
			{
				get
				{
					return this.resultField;
				}
				set
				{
					this.resultField = value;
				}
			}
		} 

        /// <summary>
        /// The gIl body of FetchInfo. Its XmlElement attributes give no names, so each property's
        /// own name (aid, l, p, pv and sms) becomes the element name, and renaming a property
        /// changes the XML.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Xml.Serialization.XmlTypeAttribute(TypeName = "gIl", Namespace = "http://provisioning.server.dorrotix.com/")]
        public class ActivationRequest
        {
            
            private string aidField;
            
            private string lField;
            
            private string pField;
            
            private string pvField;
            
            private bool smsField;

            [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string aid
            {
                get
                {
                    return this.aidField;
                }
                set
                {
                    this.aidField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string l
            {
                get
                {
                    return this.lField;
                }
                set
                {
                    this.lField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string p
            {
                get
                {
                    return this.pField;
                }
                set
                {
                    this.pField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string pv
            {
                get
                {
                    return this.pvField;
                }
                set
                {
                    this.pvField = value;
                }
            }

            /// <summary>
            /// sms is a bool, so it is always sent, and it is false unless a caller sets it.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public bool sms
            {
                get
                {
                    return this.smsField;
                }
                set
                {
                    this.smsField = value;
                }
            }
        }

        /// <summary>
        /// FetchInfo's reply, with the XML type name gIlResponse. Its only member r takes the text
        /// of an element that is also named r.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Xml.Serialization.XmlTypeAttribute(TypeName = "gIlResponse", Namespace = "http://provisioning.server.dorrotix.com/")]
        public class ActivationResponse
        {
            
            private string rField;

            [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string r
            {
                get
                {
                    return this.rField;
                }
                set
                {
                    this.rField = value;
                }
            }
        }

        /// <summary>
        /// Has no members, so LookupUser's request body is just an empty gUl element.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Xml.Serialization.XmlTypeAttribute(TypeName = "gUl", Namespace = "http://provisioning.server.dorrotix.com/")]
        public class UserLookupRequest
        {
        }
        
        /// <summary>
        /// Proxy for the provisioning endpoint. Unlike MobileInfoSafeManager, it does not override
        /// GetWebRequest, so this class adds no Authorization header of its own. Each operation's
        /// wire format comes from the attributes on its synchronous method, which Invoke and
        /// BeginInvoke look up by name.
        /// </summary>
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(abstractJAXB))]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.WebServiceBindingAttribute(Name="MobileProvisioningManagerBinding", Namespace="http://provisioning.server.dorrotix.com/")]
        public class MobileProvisioningManagerBeanService : System.Web.Services.Protocols.SoapHttpClientProtocol
        {
            
            /// <summary>
            /// Sets a fixed http URL for each new instance; change Url afterwards to call another
            /// host.
            /// </summary>
            public MobileProvisioningManagerBeanService()
            {
                this.Url = "http://provisioning.server.dorrotix.com:8080/MobileProvisioningManagerBean/MobileProvisioningManagerBean";
            }
            
            /// <summary>
            /// Bare style makes request itself the gIl body element, and the reply is read from
            /// gIlResponse. The empty action string sends an empty SOAPAction header.
            /// </summary>
            [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
            [return: System.Xml.Serialization.XmlElementAttribute("gIlResponse", Namespace="http://provisioning.server.dorrotix.com/")]
            public ActivationResponse FetchInfo([System.Xml.Serialization.XmlElementAttribute("gIl", Namespace="http://provisioning.server.dorrotix.com/")] ActivationRequest request)
            {
                // The string passed to Invoke must stay equal to this method's name, because the
                // framework looks the method up by that name to get the attributes above.
                object[] results = this.Invoke("FetchInfo", new object[] {
                            request});
                return ((ActivationResponse)(results[0]));
            }
            
            /// <summary>
            /// Starts FetchInfo without blocking. The callback runs when the reply arrives, and
            /// asyncState is handed back through the IAsyncResult.
            /// </summary>
            public System.IAsyncResult BeginFetchInfo(ActivationRequest request, System.AsyncCallback callback, object asyncState)
            {
                return this.BeginInvoke("FetchInfo", new object[] {
                            request}, callback, asyncState);
            }
            
            /// <summary>
            /// Waits for completion if needed and rethrows a SOAP fault or transport error raised
            /// during the call; it must receive the IAsyncResult returned by BeginFetchInfo.
            /// </summary>
            public ActivationResponse EndFetchInfo(System.IAsyncResult asyncResult)
            {
                object[] results = this.EndInvoke(asyncResult);
                return ((ActivationResponse)(results[0]));
            }
            
            /// <summary>
            /// The reply is the gUMResponse wrapper, holding one m element per ProvisionRecord. The
            /// query is sent as the body element gUM.
            /// </summary>
            [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
            [return: System.Xml.Serialization.XmlArrayAttribute("gUMResponse", Namespace="http://provisioning.server.dorrotix.com/")]
            [return: System.Xml.Serialization.XmlArrayItemAttribute("m", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
            public ProvisionRecord[] QueryMobileUsers([System.Xml.Serialization.XmlElementAttribute("gUM", Namespace="http://provisioning.server.dorrotix.com/")] MobileUserQuery query)
            {
                // The string given to Invoke matches the method name, which the framework needs in
                // order to find the attributes above.
                object[] results = this.Invoke("QueryMobileUsers", new object[] {
                            query});
                return ((ProvisionRecord[])(results[0]));
            }
            
            /// <summary>
            /// Uses QueryMobileUsers' attributes through the name string; pass the result to
            /// EndQueryMobileUsers.
            /// </summary>
            public System.IAsyncResult BeginQueryMobileUsers(MobileUserQuery query, System.AsyncCallback callback, object asyncState)
            {
                return this.BeginInvoke("QueryMobileUsers", new object[] {
                            query}, callback, asyncState);
            }
            
            /// <summary>
            /// Blocks until the reply arrives and casts it to the same array type as the
            /// synchronous call.
            /// </summary>
            public ProvisionRecord[] EndQueryMobileUsers(System.IAsyncResult asyncResult)
            {
                object[] results = this.EndInvoke(asyncResult);
                return ((ProvisionRecord[])(results[0]));
            }
            
            /// <summary>
            /// Sends the empty gUl element and returns the single string carried inside
            /// gUlResponse.
            /// </summary>
            [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
            [return: System.Xml.Serialization.XmlElementAttribute("gUlResponse", Namespace="http://provisioning.server.dorrotix.com/")]
            public gUlResponse LookupUser([System.Xml.Serialization.XmlElementAttribute("gUl", Namespace="http://provisioning.server.dorrotix.com/")] UserLookupRequest request)
            {
                object[] results = this.Invoke("LookupUser", new object[] {
                            request});
                return ((gUlResponse)(results[0]));
            }
            
            /// <summary>
            /// Asynchronous form of LookupUser; pass the returned IAsyncResult to EndLookupUser.
            /// </summary>
            public System.IAsyncResult BeginLookupUser(UserLookupRequest request, System.AsyncCallback callback, object asyncState)
            {
                return this.BeginInvoke("LookupUser", new object[] {
                            request}, callback, asyncState);
            }
            
            /// <summary>
            /// Completes the asynchronous LookupUser call and rethrows any fault raised during it.
            /// </summary>
            public gUlResponse EndLookupUser(System.IAsyncResult asyncResult)
            {
                object[] results = this.EndInvoke(asyncResult);
                return ((gUlResponse)(results[0]));
            }
            
            /// <summary>
            /// This method has the same name as the regM type, so its parameter is called regM1.
            /// The body element and the reply element are regM and regMResponse.
            /// </summary>
            [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
            [return: System.Xml.Serialization.XmlElementAttribute("regMResponse", Namespace="http://provisioning.server.dorrotix.com/")]
            public regMResponse regM([System.Xml.Serialization.XmlElementAttribute("regM", Namespace="http://provisioning.server.dorrotix.com/")] regM regM1)
            {
                // The operation name given to Invoke is regM, matching this method, which is where
                // the framework reads the attributes above.
                object[] results = this.Invoke("regM", new object[] {
                            regM1});
                return ((regMResponse)(results[0]));
            }
            
            /// <summary>
            /// BeginInvoke receives the string regM, so the attributes come from the regM method,
            /// whatever this method itself is called.
            /// </summary>
            public System.IAsyncResult BeginregM(regM regM1, System.AsyncCallback callback, object asyncState)
            {
                return this.BeginInvoke("regM", new object[] {
                            regM1}, callback, asyncState);
            }
            
            /// <summary>
            /// Completes a call started by BeginregM and casts the reply to regMResponse.
            /// </summary>
            public regMResponse EndregM(System.IAsyncResult asyncResult)
            {
                object[] results = this.EndInvoke(asyncResult);
                return ((regMResponse)(results[0]));
            }
        }
    }
}
