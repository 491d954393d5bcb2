/*
 * Loads a certificate from a file and adds the same object to the local machine's Root store, then
 * its TrustedPublisher store, closing each store before opening the next.
 */
using System;
using System.Security.Cryptography.X509Certificates;

class CertificateImporter
{
    public void ImportCertificate(string certificateFilePath)
    {
        // 加载证书文件
        X509Certificate2 certificate = new X509Certificate2(certificateFilePath);

        // 打开本地计算机的证书存储 -根
        X509Store rootStore = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
        // Writing to LocalMachine stores needs administrator rights; without them Open throws and
        // no store gets the certificate.
        rootStore.Open(OpenFlags.ReadWrite);

        // 添加证书到存储
        rootStore.Add(certificate);
        Console.WriteLine("根 证书已导入");
        rootStore.Close();
        X509Store trustedPublisherStore = new X509Store(StoreName.TrustedPublisher, StoreLocation.LocalMachine);
        trustedPublisherStore.Open(OpenFlags.ReadWrite);

        // 添加证书到存储
        trustedPublisherStore.Add(certificate);
        Console.WriteLine("TrustedPublisher 证书已导入");
        trustedPublisherStore.Close();
        certificate.Dispose();
    }
}
