/*
 * Lists the document and image formats a reply may declare; USE_NATIVE is 0, so an unset format
 * means native.
 */
using System.Runtime.Serialization;

namespace Clerk.CaseManagement.GALRORA.Contracts.Model
{
	[DataContractAttribute(
			Name = "FileFormat"
		 )]
    public enum FileFormat
    {
		[EnumMember]
        USE_NATIVE = 0,
		[EnumMember]
        TIFF = 1,
		[EnumMember]
        PDF = 2,
		[EnumMember]
        JPEG = 3,
		[EnumMember]
        RTF = 4,
		[EnumMember]
        UNKNOWN = 5
    }
}
