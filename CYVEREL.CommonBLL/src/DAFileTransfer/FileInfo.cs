/*
 * Holds one file transfer record as a WCF data contract: name, size, a byte payload with an
 * offset, two timestamps and two free strings. It is plain storage; the setters keep values as
 * given and nothing here reads or checks them.
 */
using System;
namespace CYVEREL.CommonBLL.DAFileTransfer
{
    /// <summary>
    /// This namespace is part of the serialized contract, so both ends must use the same string or
    /// members will not match on deserialization.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace ="http://www.fileservice.example/fileTransfer")]
    public class FileInfo
    {
        /// <summary>
        /// No DataMember here gives an explicit Name, so each property name is its wire name, and
        /// renaming a property changes the contract.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this.fileName;
            }
            set
            {
                this.fileName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Length
        {
            get
            {
                return this.fileLength;
            }
            set
            {
                this.fileLength = value;
            }
        }

        /// <summary>
        /// Offset and Length are stored as given, and nothing checks that Offset lies within Length
        /// or that Data fits.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Offset
        {
            get
            {
                return this.fileOffset;
            }
            set
            {
                this.fileOffset = value;
            }
        }

        /// <summary>
        /// The array reference passes through unchanged, so editing the array after assigning it
        /// changes what this object holds and sends.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Data
        {
            get
            {
                return this.data;
            }
            set
            {
                this.data = value;
            }
        }

        /// <summary>
        /// An unset DateTime stays DateTime.MinValue and is serialized that way.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime CreateTime
        {
            get
            {
                return this.createTime;
            }
            set
            {
                this.createTime = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherInformation
        {
            get
            {
                return this.otherInformation;
            }
            set
            {
                this.otherInformation = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WJLX
        {
            get
            {
                return this.wjlx;
            }
            set
            {
                this.wjlx = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime LastModifyTime
        {
            get
            {
                return this.lastModifyTime;
            }
            set
            {
                this.lastModifyTime = value;
            }
        }
        /// <summary>
        /// Only the properties above are serialized, not these fields.
        /// </summary>
        private string fileName;
        private long fileLength;
        private long fileOffset;
        private byte[] data;
        private DateTime createTime;
        private string otherInformation;
        private string wjlx;
        private DateTime lastModifyTime;
    }
}
