/*
 * Prompts for a password, then picks a branch by comparing Environment.TickCount with a fixed
 * constant. On a match, afficher_flag XORs a byte table with one key and prints the result as
 * UTF-8; either way, the program waits for a key press before exiting.
 */
using System;
using System.Text;
class Program
{
    static void afficher_flag()
    {
        byte[] encoded = {
            0xEC,0xE6,0xEB,0xE1,0xE5,0xF0,0xF3,0xFA,0xF9,0xF9,
            0xE5,0xF5,0xED,0xF5,0xE5,0xF8,0xF9,0xF3,0xF3,0xF9
        };
        byte key = 0xAA;
        byte[] flag = new byte[encoded.Length];
        // Each byte is XORed with the single key, so the output length always equals encoded's.
        for(int i=0;i<flag.Length;i++) flag[i] = (byte)(encoded[i] ^ key);

        Console.WriteLine("Bravo ! Voici ton flag : " + Encoding.UTF8.GetString(flag));
    }

    static void Main()
    {
        Console.WriteLine("=== CTF JUMP CHALLENGE ===");
        Console.Write("Mot de passe : ");
        string input = Console.ReadLine();

        Console.WriteLine("Vérification...");

        // TickCount is a wrapping millisecond counter, so this equality holds only while the
        // counter reads exactly this value.
        if (Environment.TickCount == -123456)
        {
            afficher_flag();
        }
        else
        {
            Console.WriteLine("Mot de passe incorrect !");
        }

        Console.WriteLine("Appuie sur une touche pour quitter...");
        // Blocks until a key press so the console window stays open after output.
        Console.ReadKey();
    }
}
