using System;

namespace PromoEngine
{
    /// <summary>    
    /// Directly taken from SelfService.Repository to avoid dependences    
    /// </summary>
    public class Attachment
    {
        /// <summary>Name of the file removing the possible full path</summary>
        public string Name { get; set; }

        /// <summary>Date of the Attachment</summary>
        public DateTime Date { get; set; }

        /// <summary>Operator Id</summary>
        public Guid UserId { get; set; }

        /// <summary>Table Name</summary>
        public string TableName { get; set; }

        /// <summary>Table key</summary>
        public string TableKey { get; set; }

        /// <summary>Type of the Attachment</summary>
        public int AttachmentTypeId { get; set; }

        /// <summary>Binary data for BLOB types, null for CLOB ones</summary>
        public byte[] BinaryData { get; set; }

        public int StoreId { get; set; }

        public string LayoutType { get; set; }

        public int? LayoutId { get; set; }
    }
}
