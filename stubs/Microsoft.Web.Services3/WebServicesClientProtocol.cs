// Stand-in for Microsoft WSE 3.0 (Microsoft.Web.Services3), which no package registry serves.
// SkpService derives from WebServicesClientProtocol and uses nothing of WSE beyond it, so the
// stand-in is the plain SOAP client protocol of System.Web.Services (Mono's own under Mono).
namespace Microsoft.Web.Services3 {
  public class WebServicesClientProtocol : System.Web.Services.Protocols.SoapHttpClientProtocol {
  }
}
