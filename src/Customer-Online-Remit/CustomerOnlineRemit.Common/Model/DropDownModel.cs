/*
 * Record wrapping the key-to-label pairs that come back for a dynamic drop-down list.
 */
using System.Collections.Generic;

namespace CustomerOnlineRemit.Common.Model
{
    public record DropDownModel(Dictionary<string, string> Items);
}
