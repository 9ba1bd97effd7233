/*
 * Holds one layout record: code and name, raw bytes in Layout1, type, an optional UserId, update
 * time, Cube and ExtraProperties text, plus attachment, optometry and store layout lists.
 */
using System;
using System.Collections.Generic;

namespace Dtos
{
    public class LayoutDto
    {
        public int LayoutId { get; set; }

        public string Code { get; set; }

        public string Name { get; set; } = null;

        public byte[] Layout1 { get; set; }

        public string Type { get; set; }

        public Guid? UserId { get; set; }

        public DateTime? LastUpdateTime { get; set; }

        public string Cube { get; set; }

        public string ExtraProperties { get; set; }

        /// <summary>
        /// A bool?, so null is a third state distinct from false.
        /// </summary>
        public bool? IsEnabled { get; set; }

        public List<AttachmentDto> Attachments { get; set; } = [];

        public List<OptometryDto> Optometries { get; set; } = [];

        public List<StoreLayoutDto> StoreLayouts { get; set; } = [];
    }
}
