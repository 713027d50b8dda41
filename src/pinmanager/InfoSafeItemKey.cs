/*
 * Holds two integers, isiid and imgid, that MobileInfoSafeManager.ProcessInfoSafeItem sends as its
 * bare request body.
 */
using System.Diagnostics;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Web.Services;
namespace pinmanager
{
	namespace PinManagerService
	{
		/// <summary>
		/// XmlType renames the type to aI on the wire. Both ints are value types, so they are
		/// always written, 0 included, as unqualified elements named after their properties.
		/// </summary>
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="aI", Namespace="http://infosafe.server.dorrotix.com/")]
		public class InfoSafeItemKey
		{
			
			private int isiidField;
			
			private int imgidField;
			
			[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
			public int isiid {
				get {
					return this.isiidField;
				}
				set {
					this.isiidField = value;
				}
			}
			
			[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
			public int imgid {
				get {
					return this.imgidField;
				}
				set {
					this.imgidField = value;
				}
			}
		}
	}
    
}
