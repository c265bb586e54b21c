using System;
using System.IO;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Soap;
using System.Windows.Forms;

// storage des donnees d'un autre programme
// il suffit de donner en parametre des objets

namespace StorageLib
{
  [Serializable()]
	public class Storage
	{
    // efface un fichier
    public static void Delete(string fname)
    {
      string startupPath = Application.StartupPath;
      // Resolved against the startup folder, unlike Save and Load, which use fname as given.
      File.Delete(startupPath + "\\" + fname);
    }

    // methode de sauvegarde
    // ecriture/serialisation
    public static void Save(object data, string fname)
    {
      FileStream fs = new FileStream(fname, FileMode.Create);
      SoapFormatter formatter = new SoapFormatter();

      using (fs) formatter.Serialize(fs, data);
    }

    // methode de lecture
    // deserialisation
    public static object Load(string fname)
    {
      if (fname == null)
        return null;

      // A missing file is created empty; Load then returns null.
      FileStream fs = new FileStream(fname, FileMode.OpenOrCreate);

      Object b=null;

      if (fs.Length>0)
      {
        SoapFormatter formatter = new SoapFormatter();

        using (fs) b = formatter.Deserialize(fs);
      }

      // Closes the stream when the file was empty and never deserialized.
      fs.Close();

      return b;
    }
  }
}
