/*
 * Serializable data contract that carries a file's name, length, byte offset, content bytes,
 * creation time and extra attribute text between caller and service. Each member is a property
 * with a private backing field and no checks, so Offset, Length and Data can be set independently
 * and are only as consistent as the sender makes them.
 */
using System;
using System.Runtime.Serialization;
namespace CYVEREL.CommonBLL.FileTransfer
{
    /// <summary>
    /// 文件传输 文件信息类 
    /// </summary>
    [DataContract(Namespace = "http://www.filetransfer.example/fileTransfer")]
    public class FileInfo
    {
        /// <summary>
        /// The contract serializes the DataMember properties by name, not these backing fields.
        /// </summary>
        private string m_fileName;
        private long m_fileLength;
        private long m_byteOffset;
        /// <summary>
        /// Stays null until Data is assigned, so a FileInfo may carry only metadata.
        /// </summary>
        private byte[] m_fileData;
        /// <summary>
        /// Equals DateTime.MinValue unless CreateTime is set.
        /// </summary>
        private DateTime m_createDateTime;
        private string m_otherInfo;

        /// <summary>
        /// 文件名称
        /// </summary>
        [DataMember]
        public string Name
        {
            get { return m_fileName; }
            set { m_fileName = value; }
        }

        /// <summary>
        /// 文件长度
        /// </summary>
        [DataMember]
        public long Length
        {
            get { return m_fileLength; }
            set { m_fileLength = value; }
        }

        /// <summary>
        /// 文件指针位置
        /// </summary>
        [DataMember]
        public long Offset
        {
            get { return m_byteOffset; }
            set { m_byteOffset = value; }
        }

        /// <summary>
        /// 文件块  文件内容   (byte[]数据类型是WebServies自带类型 提高效率)
        /// </summary>
        [DataMember]
        public byte[] Data
        {
            get { return m_fileData; }
            set { m_fileData = value; }
        }

        /// <summary>
        /// 文件创建时间
        /// </summary>
        [DataMember]
        public DateTime CreateTime
        {
            get { return m_createDateTime; }
            set { m_createDateTime = value; }
        }

        /// <summary>
        /// 文件属性信息
        /// </summary>
        [DataMember]
        public string OtherInformation
        {
            get { return m_otherInfo; }
            set { m_otherInfo = value; }
        }
    }
}
