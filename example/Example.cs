/*
 * Encrypts the first command-line argument, prints the ciphertext, then prints its decryption.
 */
#:project ../src/DesCrypto.csproj
using com.alritec;

string ciphertext = DesCrypto.Encrypt(args[0]);
Console.WriteLine(ciphertext);
Console.WriteLine(DesCrypto.Decrypt(ciphertext));
