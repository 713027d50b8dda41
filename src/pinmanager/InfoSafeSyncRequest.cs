/*
 * Request body for MobileInfoSafeManager.SynchronizeInfoCategories, sent as the root element sIC;
 * it pairs a list of info items with a list of deleted ids.
 */
using System.Diagnostics;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Web.Services;
namespace pinmanager
{
    namespace PinManagerService {

		/// <summary>
		/// Infos is written as element iss and Deletions as element ds. A null property leaves its
		/// element out of the XML entirely, so either part can be omitted from a request.
		/// </summary>
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="sIC", Namespace="http://infosafe.server.dorrotix.com/")]
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		public class InfoSafeSyncRequest
		{
			
			private InfoSafeInfoList infosField;
			
			private jaxbDeletedInfoSafeInfoIds deletionsField;
			
			[System.Xml.Serialization.XmlElementAttribute("iss", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
			public InfoSafeInfoList Infos {
				get {
					return this.infosField;
				}
				set {
					this.infosField = value;
				}
			}
			
			[System.Xml.Serialization.XmlElementAttribute("ds", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
			public jaxbDeletedInfoSafeInfoIds Deletions {
				get {
					return this.deletionsField;
				}
				set {
					this.deletionsField = value;
				}
			}
		}
        
    }
}
