/*
 * Checks that two bitmaps from the resources load at 16 pixels, and that the old-description and
 * old-name attributes return the text given to them when read back by reflection. The nested enum
 * and class exist only to carry those attributes.
 */
using BELNOLIO.Helpers;
using LogistikService;
using QuaraTia.Properties;
using System.Reflection;
using Xunit;

namespace Tests.LogistikService
{
    public class ResourcesAndAttributesTests
    {
        [Fact]
        public void ChevronBitmapsLoad()
        {
            Assert.Equal(16, Resources.chevron_arrow_down.Width);
            Assert.Equal(16, Resources.chevron_arrow_up.Height);
        }

        enum Mode
        {
            [EnumOldDescription("Gammal text")]
            New,
        }

        class Renamed
        {
            [OldName("gammaltNamn")]
            public int NewName { get; set; }
        }

        [Fact]
        public void OldDescriptionsAndNamesReadBackByReflection()
        {
            var description = typeof(Mode).GetField("New").GetCustomAttribute<EnumOldDescriptionAttribute>();
            var name = typeof(Renamed).GetProperty("NewName").GetCustomAttribute<OldNameAttribute>();

            Assert.Equal("Gammal text", description.Description);
            Assert.Equal("gammaltNamn", name.Name);
        }
    }
}
