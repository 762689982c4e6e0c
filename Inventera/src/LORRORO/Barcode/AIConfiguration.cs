using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using LORRORO.Helpers;

namespace LORRORO.Barcode
{
    /// <summary>
    /// Which property of the scanning target each GS1 application identifier fills. A base can
    /// carry its own as AIConfiguration.config, for example:
    /// &lt;AIConfiguration&gt;&lt;Mappings&gt;&lt;AIMapping AI="01" Property="Bar_code" /&gt;&lt;/Mappings&gt;&lt;/AIConfiguration&gt;
    /// </summary>
    public class AIConfiguration
    {
        public class AIMapping
        {
            [XmlAttribute]
            public string AI { get; set; }
            [XmlAttribute]
            public string Property { get; set; }
        }

        /// <summary>An array, so that a loaded file replaces the default mappings.</summary>
        public AIMapping[] Mappings { get; set; }

        /// <summary>
        /// The default: 01 → Bar_code, 10 → Batch_number, 17 → Best_before, 21 → Serial_number.
        /// </summary>
        public AIConfiguration()
        {
            Mappings = new[]
            {
                new AIMapping { AI = "01", Property = "Bar_code" },
                new AIMapping { AI = "10", Property = "Batch_number" },
                new AIMapping { AI = "17", Property = "Best_before" },
                new AIMapping { AI = "21", Property = "Serial_number" },
            };
        }

        public static AIConfiguration Load(Stream stream)
        {
            return PrefsHelper.Load<AIConfiguration>(stream);
        }

        /// <summary>
        /// Sets the target's property mapped to the AI; an AI with no mapping is ignored.
        /// </summary>
        public void SetAIValue(string ai, string value, object target)
        {
            var mapping = Mappings.FirstOrDefault(m => m.AI == ai);
            var prop = mapping == null ? null : target.GetType().GetProperty(mapping.Property);
            if (prop == null)
            {
                return;
            }
            prop.SetValue(target, prop.PropertyType == typeof(string) ? value : Convert.ChangeType(value, prop.PropertyType));
        }
    }
}
