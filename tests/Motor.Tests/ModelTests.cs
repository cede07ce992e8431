/*
 * Checks that model records raise PropertyChanged under each property's own name, in the order the
 * properties are set, and that a query result type reads a field from JSON with Newtonsoft.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Motor.Model;
using Newtonsoft.Json;
using Xunit;

namespace Motor.Tests
{
    public class ModelTests
    {
        [Fact]
        public void Records_NotifyUnderThePropertyName_AndTakeAQueryResult()
        {
            var raised = new List<string>();
            var compose = new GpBidFileComposeGetBO();
            var section = new GpSectionMakeTdrFileQueryBO();
            compose.PropertyChanged += (s, e) => raised.Add(e.PropertyName);
            ((INotifyPropertyChanged)section).PropertyChanged += (s, e) => raised.Add(e.PropertyName);

            compose.gtpId = 1;
            compose.gbfcName = "商务";
            section.gsId = 2;

            Assert.Equal(new[] { "gtpId", "gbfcName", "gsId" }, raised);
            // A JSON object holding only gbaId must fill that property.
            Assert.Equal(7, JsonConvert.DeserializeObject<GpAllSectionBidderStateQueryBO>("{\"gbaId\":7}").gbaId);
        }
    }
}
