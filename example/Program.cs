// The start: plays Unity's part for the game, reading one command a line (see Amfitrio).
using System;

Amfitrio joc = new Amfitrio();
string linia;
while ((linia = Console.ReadLine()) != null && linia.Trim() != "quit")
{
    try { joc.Ordre(linia); }
    catch (Exception e) { Console.WriteLine((e.InnerException ?? e).GetType().Name + ": " + (e.InnerException ?? e).Message); }
}
