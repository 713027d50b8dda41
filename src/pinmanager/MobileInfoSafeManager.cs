/*
 * Defines the XML-serializable data types of the MobileInfoSafeManager SOAP service and the client
 * proxy that sends them. The proxy derives from SoapHttpClientProtocol: each operation passes its
 * own method name and one argument to Invoke or BeginInvoke, the framework serializes that
 * argument as the bare body element, and the deserialized reply comes back in results[0]. The
 * list, category, item and deletion types share the abstractJAXB base, whose XmlInclude list makes
 * them known to the serializer. GetWebRequest runs for every outgoing call and, when
 * PreAuthenticate is set, builds the Basic Authorization header itself.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Web.Services;
namespace pinmanager
{
	namespace PinManagerService
	{

		/// <summary>
		/// The XmlInclude attributes name the four derived types so the serializer can read and
		/// write them wherever an abstractJAXB is expected; a new subclass used that way needs its
		/// own entry here.
		/// </summary>
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://infosafe.server.dorrotix.com/")]
		[System.Xml.Serialization.XmlIncludeAttribute(typeof(jaxbInfoSafeInfoCategory))]
		[System.Xml.Serialization.XmlIncludeAttribute(typeof(InfoSafeInfoList))]
		[System.Xml.Serialization.XmlIncludeAttribute(typeof(jaxbInfoSafeInfo))]
		[System.Xml.Serialization.XmlIncludeAttribute(typeof(jaxbDeletedInfoSafeInfoIds))]
		public abstract class abstractJAXB
		{
		}

		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://infosafe.server.dorrotix.com/")]
		public class jaxbInfoSafeInfo : abstractJAXB
		{

			private int idField;

			private string contentNameField;

			private string titleField;

			private string contentField;

			private string noteField;

			private bool isActiveField;

			private int[] imgidsField;

			/// <summary>
			/// A new item starts with Id 0 and IsActive true. Both are value types, so they are
			/// always serialized and never left out.
			/// </summary>
			public jaxbInfoSafeInfo()
			{
				this.idField = 0;
				this.isActiveField = true;
			}

			[System.Xml.Serialization.XmlElementAttribute("id", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
			public int Id
			{
				get
				{
					return this.idField;
				}
				set
				{
					this.idField = value;
				}
			}

			[System.Xml.Serialization.XmlElementAttribute("cn", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
			public string ContentName
			{
				get
				{
					return this.contentNameField;
				}
				set
				{
					this.contentNameField = value;
				}
			}

			[System.Xml.Serialization.XmlElementAttribute("t", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
			public string Title
			{
				get
				{
					return this.titleField;
				}
				set
				{
					this.titleField = value;
				}
			}

			[System.Xml.Serialization.XmlElementAttribute("c", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
			public string Content
			{
				get
				{
					return this.contentField;
				}
				set
				{
					this.contentField = value;
				}
			}

			/// <summary>
			/// IsNullable lets a null Note be written as an empty element marked xsi:nil, whereas
			/// the other null strings in this type are left out of the XML.
			/// </summary>
			[System.Xml.Serialization.XmlElementAttribute("p", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
			public string Note
			{
				get
				{
					return this.noteField;
				}
				set
				{
					this.noteField = value;
				}
			}

			[System.Xml.Serialization.XmlElementAttribute("a", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
			public bool IsActive
			{
				get
				{
					return this.isActiveField;
				}
				set
				{
					this.isActiveField = value;
				}
			}

			/// <summary>
			/// Serialized as a wrapper element named imgids that holds one imgid element per id. A
			/// null array leaves the wrapper out, and an empty array writes the wrapper with no
			/// children.
			/// </summary>
			[System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
			[System.Xml.Serialization.XmlArrayItemAttribute("imgid", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
			public int[] imgids
			{
				get
				{
					return this.imgidsField;
				}
				set
				{
					this.imgidsField = value;
				}
			}
		}

		/// <summary>
		/// Serialized under the type name iss and used as InfoSafeSyncRequest.Infos.
		/// </summary>
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName = "iss", Namespace = "http://infosafe.server.dorrotix.com/")]
		public class InfoSafeInfoList : abstractJAXB
		{
			
			private jaxbInfoSafeInfo[] itemsField;
			
			/// <summary>
			/// XmlElement on an array writes each item as a sibling is element with no wrapper,
			/// which is a different shape from jaxbInfoSafeInfoCategory.Items.
			/// </summary>
			[System.Xml.Serialization.XmlElementAttribute("is", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
			public jaxbInfoSafeInfo[] Items
			{
				get
				{
					return this.itemsField;
				}
				set
				{
					this.itemsField = value;
				}
			}
		}
		
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://infosafe.server.dorrotix.com/")]
		public class jaxbDeletedInfoSafeInfoIds : abstractJAXB
		{
			
			private int[] idsField;
			
			/// <summary>
			/// Each id becomes a separate d element placed directly inside the parent with no
			/// wrapper; a null array writes nothing.
			/// </summary>
			[System.Xml.Serialization.XmlElementAttribute("d", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
			public int[] Ids
			{
				get
				{
					return this.idsField;
				}
				set
				{
					this.idsField = value;
				}
			}
		}

		/// <summary>
		/// The element type of the array that SynchronizeInfoCategories returns: a name n plus its
		/// items.
		/// </summary>
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://infosafe.server.dorrotix.com/")]
		public class jaxbInfoSafeInfoCategory : abstractJAXB
		{

			private string nameField;

			private jaxbInfoSafeInfo[] itemsField;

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

			/// <summary>
			/// Here the items sit inside a wrapper element is, each one written as element i. The
			/// flat is list in InfoSafeInfoList has a different shape, so the two are not
			/// interchangeable.
			/// </summary>
			[System.Xml.Serialization.XmlArrayAttribute("is", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
			[System.Xml.Serialization.XmlArrayItemAttribute("i", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
			public jaxbInfoSafeInfo[] Items
			{
				get
				{
					return this.itemsField;
				}
				set
				{
					this.itemsField = value;
				}
			}
		}

		/// <summary>
		/// Has no members, so the reply to ProcessInfoSafeItem is read into an object with no data.
		/// Returning without an exception only shows that the call produced no SOAP fault.
		/// </summary>
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infosafe.server.dorrotix.com/")]
		public class aIResponse
		{
		}
		
		/// <summary>
		/// XmlInclude of abstractJAXB makes its derived types known when the serializers for this
		/// proxy are built.
		/// </summary>
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.Web.Services.WebServiceBindingAttribute(Name="MobileInfoSafeManagerBinding", Namespace="http://infosafe.server.dorrotix.com/")]
		[System.Xml.Serialization.XmlIncludeAttribute(typeof(abstractJAXB))]
		public class MobileInfoSafeManager : System.Web.Services.Protocols.SoapHttpClientProtocol
		{
			
			/// <summary>
			/// Each new instance targets a fixed http URL; set Url afterwards to call another
			/// endpoint.
			/// </summary>
			public MobileInfoSafeManager()
			{
				this.Url = "http://provisioning.server.dorrotix.com:8080/MobileIS/infosafe";
			}
            
            /// <summary>
            /// The framework calls this for every request. With PreAuthenticate set, it looks up
            /// the Basic credential for the URI and writes the Authorization header onto this
            /// request directly, so the credential goes out on the first request rather than after
            /// a challenge. It throws ApplicationException when no credential is found or when the
            /// URI is not https. Without PreAuthenticate, the base request is returned unchanged.
            /// </summary>
            protected override System.Net.WebRequest GetWebRequest(Uri uri)
            {
                System.Net.HttpWebRequest webRequest = (System.Net.HttpWebRequest)base.GetWebRequest(uri);
                if (this.PreAuthenticate)
                {
                    System.Net.NetworkCredential myNetworkCredential = Credentials.GetCredential(uri, "Basic");
                    if (myNetworkCredential != null)
                    {
                        // The scheme check runs before any header is built, so a credential is
                        // never placed on an http request. With the http Url that the constructor
                        // sets, this path throws until Url is switched to https.
                        if (uri.Scheme != Uri.UriSchemeHttps)
                            throw new ApplicationException("Network credentials are sent over https only.");
                        // The header value is Basic followed by Base64 of the UTF-8 bytes of
                        // user:password. For user u and password p, the three bytes of u:p encode
                        // to dTpw.
                        byte[] authBytes = new UTF8Encoding().GetBytes(myNetworkCredential.UserName + ":" + myNetworkCredential.Password);
                        webRequest.Headers["Authorization"] = "Basic " + Convert.ToBase64String(authBytes);
                    }
                    else
                        throw new ApplicationException("No network credential provided.");
                }
                return webRequest;
            }

			/// <summary>
			/// Bare parameter style makes itemKey itself the body element aI, and the reply is read
			/// from aIResponse. The empty action string sends an empty SOAPAction header. Invoke
			/// finds this method's attributes by the name it is given, so that string must match
			/// the method name.
			/// </summary>
			[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
			[return: System.Xml.Serialization.XmlElementAttribute("aIResponse", Namespace="http://infosafe.server.dorrotix.com/")]
			public aIResponse ProcessInfoSafeItem([System.Xml.Serialization.XmlElementAttribute("aI", Namespace="http://infosafe.server.dorrotix.com/")] InfoSafeItemKey itemKey) {
				object[] results = this.Invoke("ProcessInfoSafeItem", new object[] {
						itemKey});
				return ((aIResponse)(results[0]));
			}
			
			/// <summary>
			/// Starts the same call without blocking, using ProcessInfoSafeItem's attributes; pass
			/// the returned IAsyncResult to EndProcessInfoSafeItem.
			/// </summary>
			public System.IAsyncResult BeginProcessInfoSafeItem(InfoSafeItemKey itemKey, System.AsyncCallback callback, object asyncState) {
				return this.BeginInvoke("ProcessInfoSafeItem", new object[] {
						itemKey}, callback, asyncState);
			}
			
			/// <summary>
			/// Waits for completion if needed and rethrows any fault raised during the call; it
			/// must receive the IAsyncResult returned by BeginProcessInfoSafeItem.
			/// </summary>
			public aIResponse EndProcessInfoSafeItem(System.IAsyncResult asyncResult) {
				object[] results = this.EndInvoke(asyncResult);
				return ((aIResponse)(results[0]));
			}
			
			/// <summary>
			/// The reply is an sICResponse array holding one ics element per category. The body is
			/// the syncRequest element sIC.
			/// </summary>
			[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
			[return: System.Xml.Serialization.XmlArrayAttribute("sICResponse", Namespace="http://infosafe.server.dorrotix.com/")]
			[return: System.Xml.Serialization.XmlArrayItemAttribute("ics", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
			public jaxbInfoSafeInfoCategory[] SynchronizeInfoCategories([System.Xml.Serialization.XmlElementAttribute("sIC", Namespace="http://infosafe.server.dorrotix.com/")] InfoSafeSyncRequest syncRequest) {
				// As with ProcessInfoSafeItem, the name passed here must equal the method name so
				// the framework can find the attributes above.
				object[] results = this.Invoke("SynchronizeInfoCategories", new object[] {
						syncRequest});
				return ((jaxbInfoSafeInfoCategory[])(results[0]));
			}
			
			/// <summary>
			/// The callback runs when the reply arrives, and asyncState is handed back through the
			/// returned IAsyncResult.
			/// </summary>
			public System.IAsyncResult BeginSynchronizeInfoCategories(InfoSafeSyncRequest syncRequest, System.AsyncCallback callback, object asyncState) {
				return this.BeginInvoke("SynchronizeInfoCategories", new object[] {
						syncRequest}, callback, asyncState);
			}
			
			/// <summary>
			/// Completes the asynchronous call and casts the deserialized array the same way as the
			/// synchronous method.
			/// </summary>
			public jaxbInfoSafeInfoCategory[] EndSynchronizeInfoCategories(System.IAsyncResult asyncResult) {
				object[] results = this.EndInvoke(asyncResult);
				return ((jaxbInfoSafeInfoCategory[])(results[0]));
			}
		}
	}
}
