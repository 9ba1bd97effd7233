/*
 * Holds one manufacture at a store for a supplier company: name, optional date span, creation
 * time, notes and its product rows, which start as an empty list.
 */
using System;
using System.Collections.Generic;

namespace Dtos
{
    public class ManufactureDto
    {
        public int ManufactureId { get; set; }

        public int StoreId { get; set; }

        public int SupplierCompanyId { get; set; }

        public string Name { get; set; } = null;

        public DateOnly? StartDate { get; set; }

        public DateOnly? EndDate { get; set; }

        public DateTime CreateTime { get; set; }

        public string Notes { get; set; }

        public List<ManufactureProductDto> ManufactureProducts { get; set; } = [];
    }
}
