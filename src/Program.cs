class Program
{
    static void Main(string[] args)
    {
        new CertificateImporter().ImportCertificate(args[0]);
    }
}
