/*
 * Static helpers over Chilkat's Rar component. ListFiles returns the names of the non-directory
 * entries in an archive, and Extract unpacks the whole archive into a folder, creating the folder
 * first if it is absent. Each call opens its own Rar object and disposes it in a finally block.
 * Failures throw a plain Exception whose message is parsed from LastErrorXml.
 */
using System;
using System.IO;
using Chilkat;
using PELDEBEX.Library.CommonLibrary;

namespace PELDEBEX.Library.Chilkat
{
	public class RARFile
	{

        public RARFile()
		{
		}
		
		static RARFile()
        {	
       }

        public static string[] ListFiles(string rarFile)
        {   
            Rar rar = new global::Chilkat.Rar();
            try
            {
                bool  success  = rar.Open(rarFile);           
                if (success != true) throw (new Exception(Helper.ParseChilkatXmlError(rar.LastErrorXml)));

                // Names are gathered in an untyped ArrayList and copied into a string array at the
                // end. An archive holding only directories yields an empty array.
                System.Collections.ArrayList files = new System.Collections.ArrayList();

                // Loop over the bundle entries.
                int n;
                n = rar.NumEntries;
                for (int i = 0; i < n; i++)
                {
                    // Retrieve the entry object at index i..
                    RarEntry entry = rar.GetEntryByIndex(i);
                    try
                    {
                        if (entry.IsDirectory == false)
                        {
                            files.Add(entry.Filename);
                        }
                    }
                    finally
                    {
                        // Every entry, directory or not, is disposed right after it is inspected.
                        if (entry != null) entry.Dispose();
                    }
                }

                return (string[])files.ToArray(typeof(string));
            }
            finally
            {
                if (rar != null) rar.Dispose();
            }
        }

        public static void Extract(string rarFile, string destinationPath)
        {
			// Creating the destination first lets Unrar write to a path that did not exist;
			// CreateDirectory also builds any missing parent folders.
			if(!Directory.Exists(destinationPath))Directory.CreateDirectory(destinationPath);	
			Rar rar=new global::Chilkat.Rar();
			try
			{
				bool success  = rar.Open(rarFile);           
				if(! success) throw (new Exception(Helper.ParseChilkatXmlError(rar.LastErrorXml)));
				success  = rar.Unrar(destinationPath);
				if(! success) throw (new Exception(Helper.ParseChilkatXmlError(rar.LastErrorXml)));
			}
			finally
			{
				if(rar!=null)rar.Dispose();
			}
		}
	}
}
