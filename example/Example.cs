using System;
using System.Collections;
using StorageLib;

// sauve les mots donnes, les relit, les affiche puis efface le fichier
class Example
{
  static void Main(string[] args)
  {
    Storage.Save(new ArrayList(args), "example.xml");
    foreach (object mot in (ArrayList) Storage.Load("example.xml"))
      Console.WriteLine(mot);
    Storage.Delete("example.xml");
  }
}
