/*
 * Runs the client against a host opened from CRMDataStandIn and covers each client constructor:
 * the default configured endpoint, a named endpoint, an explicit binding and address, and an
 * unconfigured name that must throw.
 */
using System;
using System.ServiceModel;
using Xunit;

namespace WelraTro {
    public class CRMDataServiceClientTests : IDisposable {
        
        const string Address = "https://localhost:8443/CRMDataService";
        
        /// <summary>
        /// xUnit builds a fresh instance per test, so each test opens its own host here and Dispose
        /// closes it.
        /// </summary>
        readonly ServiceHost host = CRMDataStandIn.Open(Address);
        
        public void Dispose() {
            host.Close();
        }
        
        [Fact]
        public void GetMessageThroughTheSingleConfiguredEndpoint() {
            Assert.Equal(new CRMDataStandIn().GetMessage(), new CRMDataServiceClient().GetMessage());
        }
        
        [Fact]
        public void IsKeyValidThroughANamedEndpoint() {
            Assert.False(new CRMDataServiceClient("CRMDataService").IsKeyValid("Site", "KEY"));
        }
        
        [Fact]
        public void GetKeyThroughBindingAndAddressGivesTheReply() {
            var client = new CRMDataServiceClient(new BasicHttpBinding(BasicHttpSecurityMode.Transport), new EndpointAddress(Address));
            string NewRegKey;
            DateTime NewExpirationDate;
            // Expects code 1, an empty key and the minimum date as the host's reply to these
            // arguments.
            Assert.Equal(1, client.GetKey(out NewRegKey, out NewExpirationDate, "KEY", "Site", 18, "CRM", "TWO", 5));
            Assert.Equal("", NewRegKey);
            Assert.Equal(DateTime.MinValue, NewExpirationDate);
        }
        
        [Fact]
        public void AnEndpointNameThatIsNotConfiguredThrows() {
            Assert.Throws<InvalidOperationException>(() => new CRMDataServiceClient("Missing"));
        }
    }
}
