/*
 * Holds the values that describe how a module is created: device and task configuration names,
 * plus a generic string map that starts as an empty read-only dictionary rather than null.
 */
using JaldeMex.SmartTemplate.Api.Modules;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace JaldeMex.SmartTemplate.Robot_SSeries
{
    /// <summary>
    /// Creation parameters
    /// </summary>
    public class CreationParameters : ICreationParameters
    {
        public string DeviceConfiguration { get; set; }

        public string TaskConfiguration { get; set; }
		
        public IReadOnlyDictionary<string, string> GenericParameters { get; set; } = new ReadOnlyDictionary<string, string>(new Dictionary<string, string>());
    }
}
