using System.Diagnostics;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Xunit;

public class CertificateImporterTests
{
    [Fact]
    public void ImportsIntoRootAndTrustedPublisher()
    {
        // 生成新的自签名证书
        string file = Path.GetTempFileName();
        Process.Start("openssl", "req -x509 -newkey rsa:2048 -nodes -keyout /dev/null -subj /CN=test -out " + file).WaitForExit();
        X509Certificate2 certificate = new X509Certificate2(file);

        new CertificateImporter().ImportCertificate(file);

        foreach (StoreName name in new[] { StoreName.Root, StoreName.TrustedPublisher })
        {
            X509Store store = new X509Store(name, StoreLocation.LocalMachine);
            store.Open(OpenFlags.ReadOnly);
            Assert.True(store.Certificates.Contains(certificate));
            store.Close();
        }
    }
}
