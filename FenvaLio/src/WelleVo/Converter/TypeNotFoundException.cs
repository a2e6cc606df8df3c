using System;

namespace WelleVo.Converter
{
    /// <summary>
    /// Exception wrapper when no type is found in the repository
    /// </summary>
    public class TypeNotFoundException : Exception
    {
        /// <summary>
        /// Carries the numeric id so callers can read it without parsing the message.
        /// </summary>
        public TypeNotFoundException(int rawTypeId) : base($"Type {rawTypeId} not found in repository")
        {
            RawTypeId = rawTypeId;
        }

        public int RawTypeId { get; }
    }
}
