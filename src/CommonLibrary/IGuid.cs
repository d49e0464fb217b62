using System;

namespace PELDEBEX.Library.CommonLibrary
{
    /// <summary>
    /// Makes new GUIDs, so that callers can be handed a fixed source of them.
    /// </summary>
    public interface IGuid
    {
        Guid NewGuid();
    }

    /// <summary>
    /// IGuid over Guid.NewGuid.
    /// </summary>
    public class GuidProxy : IGuid
    {
        public Guid NewGuid()
        {
            return Guid.NewGuid();
        }
    }
}
