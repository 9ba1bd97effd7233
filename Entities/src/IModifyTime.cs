/*
 * Contract for types exposing a readable and writable modification timestamp.
 */
using System;

namespace Entities.Entities
{
    public interface IModifyTime
    {
        /// <summary>
        /// Nullable, so an implementer may hold no value.
        /// </summary>
        DateTime? ModifyTime { get; set; }
    }
}
