/*
 * Runs one message through a session for one tenant and label. It encrypts and signs the message,
 * then prints the ciphertext, the decrypted text and the signature. Last, it checks the signature
 * against the message and against a copy with one character added.
 */
using System;
using System.Text;
using LandeRen.Foundation.Common;
using LandeRen.Foundation.Crypto;

namespace LandeRen.Foundation.Example
{
    /// <summary>
    /// A caller's use of the library: encrypts, decrypts, signs and verifies one message.
    /// </summary>
    public class Program
    {

        public static int Main(string[] args)
        {
            // Arguments are password, tenant, label and message, in that order. With fewer than
            // four, it prints the usage and exits with 1.
            if (args.Length < 4)
            {
                Console.Error.WriteLine("usage: example <password> <tenant> <label> <message>");
                return 1;
            }
            ITenantAwareCryptoManager manager =
                new TenantAwareCryptoManager(new CryptoContext(), new TenantAwareSaltSource(), args[0]);
            // The call takes the label before the tenant, so args[2] comes first here.
            ICryptoSession session = manager.getCryptoSession(new CryptoLabel(args[2]), new TenantId(args[1]));
            byte[] message = Encoding.UTF8.GetBytes(args[3]);
            byte[] encrypted = session.getEncryptFilter().encrypt(message);
            byte[] signature = session.getSignFilter().ComputeSignature(message);
            Console.WriteLine("ciphertext: " + Convert.ToBase64String(encrypted));
            Console.WriteLine("decrypted: " + Encoding.UTF8.GetString(session.getDecryptFilter().decrypt(encrypted)));
            Console.WriteLine("signature: " + Convert.ToBase64String(signature));
            Console.WriteLine("verifies: " + session.getVerifyFilter().Verify(signature, message));
            Console.WriteLine("altered message verifies: "
                + session.getVerifyFilter().Verify(signature, Encoding.UTF8.GetBytes(args[3] + "!")));
            return 0;
        }
    }
}
