/*
 * Contract for types exposing a readable and writable last-update timestamp.
 */
using System;

namespace Entities.Entities
{
    public interface ILastUpdateTime
    {
        /// <summary>
        /// Nullable, so an implementer may hold no value.
        /// </summary>
        DateTime? LastUpdateTime { get; set; }
    }
}
