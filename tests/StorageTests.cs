/*
 * Runs three checks against Storage, tallying passes and failures in the shared counters and
 * returning the failure count as the exit code.
 */
using System;
using System.Collections;
using System.IO;
using StorageLib;

// un test par methode de Storage, lance depuis bin/
class StorageTests
{
  static int ok, ko;

  static void Check(string nom, Func<bool> test)
  {
    bool b = false;
    // A thrown exception counts as a failure, and its message is printed first.
    try { b = test(); } catch (Exception e) { Console.WriteLine(e.Message); }
    if (b) ok++; else { ko++; Console.WriteLine("echec : " + nom); }
  }

  static int Main()
  {
    Check("Save puis Load", () => {
      Storage.Save(new ArrayList { "un", 2 }, "t.xml");
      ArrayList l = (ArrayList) Storage.Load("t.xml");
      return l.Count == 2 && (string) l[0] == "un" && (int) l[1] == 2;
    });
    Check("Load sans fichier", () => {
      File.Delete("n.xml");
      // Passes only if both loads return null and loading the missing file leaves it created.
      return Storage.Load(null) == null && Storage.Load("n.xml") == null && File.Exists("n.xml");
    });
    Check("Delete", () => {
      Storage.Save(1, "t.xml");
      Storage.Delete("t.xml");
      return !File.Exists("t.xml");
    });
    Console.WriteLine(ok + " passed, " + ko + " failed");
    return ko;
  }
}
