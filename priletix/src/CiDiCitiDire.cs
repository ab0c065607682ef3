using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;

namespace priletix
{
	/// <summary>
	/// Holds only static members. The single piece of shared state is sh_DirectorInit, declared
	/// among the methods below, and each method reads it at the moment it runs, so changing it
	/// between two calls makes them describe different directories.
	/// </summary>
	public class CiDiCitiDire
	{
				/// <summary>
				/// Counts occurrences of sh_char in sh_string by searching again from one past each
				/// hit, so overlapping matches each count: "&lt;&lt;" appears twice in
				/// "&lt;&lt;&lt;". Any exception from the search is swallowed and the count reached
				/// so far is returned, so a null sh_string gives 0. Within this class it is called
				/// only with "&lt;", to count path separators after sh_PreluareListaDirectoare has
				/// swapped them.
				/// </summary>
				[STAThread]
				static int CountChar(string sh_char, string sh_string)
				{
					int i = 0;
					int cnt = 0;
					try
					{
					// The hit position is stored in i as part of the test; IndexOf gives -1 once
					// no match remains at or after i, which ends the loop.
					while((i = sh_string.IndexOf(sh_char, i)) != -1)
					  {
						cnt++;
						// Moving on by one character rather than by the length of sh_char is what
						// makes overlapping matches count; for the single character "<" both give
						// the same result.
						i++;
					  }
					}
					catch
					{
					}
					// Reached both when the loop ends normally and after a swallowed exception, so
					// the caller always gets a number.
					return cnt;
				}
				
				/// <summary>
				/// Returns the root folder and every folder beneath sh_DirectorInit that lies no
				/// more than sh_NrAdancime levels below it, as ordinary paths in a sorted
				/// ArrayList. The whole tree is walked first and the depth limit is applied
				/// afterwards to the collected list, so the walk also reads folders deeper than the
				/// limit. A depth of 0 returns only the root; a negative depth returns an empty
				/// list, because even the root then exceeds the limit. Folders that cannot be read
				/// are skipped silently.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareListaDirectoare(int sh_NrAdancime)
				{
					// sh_ToateDirectoarele collects every path found, already with '<' separators;
					// aEntriesR receives only those that pass the depth filter and is what the
					// caller gets.
					ArrayList sh_ToateDirectoarele = new ArrayList();
					ArrayList aEntriesR = new ArrayList();
					// An explicit stack replaces recursion, so a very deep folder tree cannot
					// overflow the call stack. It holds paths with their real separators, because
					// they are handed to Directory.GetDirectories.
					Stack<string> sh_Stack = new Stack<string>();
					string[] aEntries;
					string aCurEntry;
					// Separators become '<' so they can be counted with a plain substring search.
					// '<' cannot appear in a Windows file or folder name, so swapping it back later
					// restores each path exactly.
					string sh_Radacina = sh_DirectorInit.Replace (Path.DirectorySeparatorChar.ToString(),"<");
					// The depth limit is counted in separators: the requested depth plus the
					// separators already in the root path. Example: the root C:\Root has one
					// separator, so depth 2 allows up to three, keeping C:\Root\A\B but dropping
					// C:\Root\A\B\C. A trailing separator on the root, as in C:\, is not counted
					// here or in the filter below, since its subfolders carry no extra one.
					sh_NrAdancime = sh_NrAdancime + CountChar ("<", sh_Radacina.TrimEnd ('<'));
					// The root itself is recorded before the walk, so it appears in the result
					// along with its subfolders, subject to the same depth test.
					sh_ToateDirectoarele.Add (sh_DirectorInit.Replace (Path.DirectorySeparatorChar.ToString(),"<") );
					// Only the root is pushed at first; its children enter the stack while it is
					// being enumerated.
					sh_Stack.Push(sh_DirectorInit);
					// The loop ends once every pushed folder has been popped and enumerated, that
					// is, after the whole reachable tree has been visited.
					while (sh_Stack.Count > 0)
					{
						// Pop takes the most recently pushed folder, so the walk goes depth first
						// and visits siblings in reverse order; the final Sort makes that visiting
						// order invisible to callers.
						aCurEntry = sh_Stack.Pop();
						try
						{
							// A folder that cannot be enumerated, for example one without read
							// permission, throws here and the outer catch skips it. The folder was
							// already added by its parent, but nothing beneath it is, and the loop
							// goes on with the rest of the stack.
							aEntries = Directory.GetDirectories(aCurEntry);
							try
							{
								foreach (string cur in aEntries )
								{
		                            // Every child is both recorded and pushed, so its own children
		                            // are enumerated when it is popped. GetDirectories builds each
		                            // child path on the parent's path, so a child has exactly one
		                            // more separator than its parent, not counting a trailing one.
		                            sh_ToateDirectoarele.Add ( cur.Replace (Path.DirectorySeparatorChar.ToString(),"<") );
									sh_Stack.Push(cur);
								}
							}
							catch
							{
							}
						}
						catch
						{
						}
					}
					foreach (string sh_Cale in sh_ToateDirectoarele)
					{
						// With the root C:\Root and depth 0 the limit is 1: C:\Root (one
						// separator) is kept and C:\Root\A (two) is dropped. The
						// trailing-separator trim mirrors the one applied to the root, so both
						// sides of the comparison are counted the same way.
						if (CountChar("<", sh_Cale.TrimEnd ('<')) <= sh_NrAdancime)
						{
							// Separators go back to the system separator, so callers receive ordinary
							// paths.
							aEntriesR.Add ( sh_Cale.Replace ("<",Path.DirectorySeparatorChar.ToString()) );
						}
					}
					// ArrayList.Sort uses the default string comparison, under which a path sorts
					// before any longer path that starts with it, so each folder comes ahead of
					// its own subfolders, as C:\Root precedes C:\Root\A.
					aEntriesR.Sort();  
					return aEntriesR;
				}
				
				/// <summary>
				/// Returns the trimmed names, without path, of the folders directly inside
				/// sh_DirectorInit, in the order directory enumeration yields them; nothing is
				/// sorted here. If the try block throws, one line made of the directory's text and
				/// " - &lt;&gt;&lt;&gt;" is appended after any names already added, and the list is
				/// still returned.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareDir()
				{
					// The DirectoryInfo is built before the try, so an exception from its
					// constructor, such as one for a malformed path, reaches the caller instead of
					// becoming a marker line. The same holds in every listing method below.
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					// The entries are handled through FileSystemInfo, so only members shared by
					// files and folders are used: Name, FullName, Attributes and CreationTime.
					// Every folder variant below uses the same typing.
					FileSystemInfo[] sh_fi       = sh_diri.GetDirectories();
					sh_diri.ToString ();
					foreach ( FileSystemInfo sh_f in sh_fi ) 
					{ 
						// Trim drops leading and trailing white space from each name, so the
						// listed text can differ from the real name when a folder's name begins or
						// ends with spaces.
						sh_ListaLinii.Add (sh_f.Name.ToString().Trim());
					}
					}
					catch 
					{ 
						// Among the folder variants this is the only failure line that includes
						// the directory's own text, identifying which directory could not be
						// listed.
						sh_ListaLinii.Add (sh_diri.ToString().Trim()+" - <><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Lists the same names as sh_PreluareDir, each placed after a constant run of
				/// spaces. Folders have no extension or size, so where sh_PreluareFileSortExtens
				/// and sh_PreluareFileSortSize put a key, these lines carry blanks, and all of them
				/// compare equal up to the name.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareDirSortExtensSize()
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileSystemInfo[] sh_fi       = sh_diri.GetDirectories();
					sh_diri.ToString ();
					foreach ( FileSystemInfo sh_f in sh_fi ) 
					{ 
						sh_ListaLinii.Add ("                    "+sh_f.Name.ToString().Trim());
					}
					}
					catch 
					{ 
						// The failure marker is indented as well, so it keeps leading blanks like
						// the regular lines.
						sh_ListaLinii.Add ("                     - <><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Puts a creation timestamp key in front of each folder name: the year, then
				/// month, day, hour, minute and second as two digits each, written with no
				/// separators. Because each field has a fixed width for four-digit years, comparing
				/// the lines as text orders them by creation time, with the name deciding between
				/// equal keys. The list itself is returned unsorted.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareDirSortData()
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileSystemInfo[] sh_fi       = sh_diri.GetDirectories();
					sh_diri.ToString ();
					string sh_stringul1,sh_stringul2,sh_stringul3,sh_stringul4,sh_stringul5,sh_stringul6,sh_CheieData;
					foreach ( FileSystemInfo sh_f in sh_fi ) 
					{ 
						// The year is written as it is; only the five fields after it need
						// padding, because four-digit years already share one width.
						sh_stringul1 = sh_f.CreationTime.Year.ToString ();
						// These "00" starting values are always replaced, since each if/else below
						// assigns its field in both branches.
						sh_stringul2 = "00";
						sh_stringul3 = "00";
						sh_stringul4 = "00";
						sh_stringul5 = "00";
						sh_stringul6 = "00";
						
						// Padding keeps text order equal to time order: month 3 becomes "03" and
						// month 11 stays "11", while an unpadded "3" would sort after "11" because
						// '3' is greater than '1'.
						if (sh_f.CreationTime.Month < 10) {sh_stringul2 = "0"+sh_f.CreationTime.Month.ToString ();}
						else {sh_stringul2 = sh_f.CreationTime.Month.ToString ();}
						if (sh_f.CreationTime.Day < 10) {sh_stringul3 = "0"+sh_f.CreationTime.Day.ToString ();}
						else {sh_stringul3 = sh_f.CreationTime.Day.ToString ();}
						// Hour is the 0 to 23 value, so a folder created in the afternoon gets a
						// larger key than one created that morning.
						if (sh_f.CreationTime.Hour < 10) {sh_stringul4 = "0"+sh_f.CreationTime.Hour.ToString ();}
						else {sh_stringul4 = sh_f.CreationTime.Hour.ToString ();}
						if (sh_f.CreationTime.Minute < 10) {sh_stringul5 = "0"+sh_f.CreationTime.Minute.ToString ();}
						else {sh_stringul5 = sh_f.CreationTime.Minute.ToString ();}
						if (sh_f.CreationTime.Second < 10) {sh_stringul6 = "0"+sh_f.CreationTime.Second.ToString ();}
						else {sh_stringul6 = sh_f.CreationTime.Second.ToString ();}
						
						// Fields run from the largest unit to the smallest, so the first differing
						// character between two keys decides their order.
						sh_CheieData = sh_stringul1+sh_stringul2+sh_stringul3+sh_stringul4+sh_stringul5+sh_stringul6;
						
						// No separator follows the key; with a four-digit year the key is 14
						// characters, so the name always starts at the 15th character.
						sh_ListaLinii.Add (sh_CheieData+sh_f.Name.ToString().Trim());
					}
					}
					catch 
					{ 
						// Unlike sh_PreluareDir, this marker carries no directory text.
						sh_ListaLinii.Add (" - <><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Builds one padded line per folder in two passes. The first finds the longest
				/// trimmed name and the longest attribute text; the second writes name, "+-+-+",
				/// padding, attributes, "-+-+-", padding and creation time. Each column is as wide
				/// as its longest entry plus 5, so the attribute and time columns start at the same
				/// position on every line. With no subfolders both loops do nothing and the list
				/// comes back empty.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareDirComplet()
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileSystemInfo[] sh_fi       = sh_diri.GetDirectories();
					sh_diri.ToString ();
					int sh_LatimeNume,sh_LatimeAtribute;
					sh_LatimeNume = 0; 
					sh_LatimeAtribute = 0;
					// sh_Spatii is a long run of spaces that Substring(1, n) cuts into a pad of
					// exactly n spaces. Starting at index 1 means n can be at most one less than
					// the string's length; a longer pad makes Substring throw, and the catch then
					// appends the marker after the lines already built.
					string sh_Spatii = "                                                                                                                                                                                                                                                                ";
					foreach ( FileSystemInfo sh_f in sh_fi ) 
					{
						int sh_ln1;
						sh_ln1 = sh_f.Name.ToString().Trim().Length;
						if (sh_ln1 >sh_LatimeNume )
						{
							sh_LatimeNume = sh_ln1;
						}
						int sh_ln2;
						// FileAttributes is a flags enum, so its text lists every set flag joined
						// by commas, such as "Hidden, Directory", and its length varies from
						// folder to folder.
						sh_ln2 = sh_f.Attributes.ToString ().Length;
						if (sh_ln2 > sh_LatimeAtribute )
						{
							sh_LatimeAtribute = sh_ln2;
						}
					}
					
					// Adding 5 gives even the longest entry a pad of five spaces. For names "src"
					// (3) and "packages" (8) the width is 13, the pads are 10 and 5, and both
					// lines reach the attributes after 18 characters: 3 + 5 + 10 and 8 + 5 + 5.
					sh_LatimeNume = sh_LatimeNume + 5;
					sh_LatimeAtribute = sh_LatimeAtribute + 5;
					
					foreach ( FileSystemInfo sh_f in sh_fi ) 
					{
						
						// Each pad is taken from the same text that was measured, or its trimmed
						// form, so it is always at least five spaces. The creation time ends the
						// line as DateTime's default text for the current culture, without
						// padding.
						sh_ListaLinii.Add (sh_f.Name.ToString().Trim()+"+-+-+"+sh_Spatii.Substring (1, sh_LatimeNume - sh_f.Name.ToString().Trim().Length) + sh_f.Attributes.ToString () + "-+-+-"+sh_Spatii.Substring (1, sh_LatimeAtribute-sh_f.Attributes.ToString ().Trim().Length)+sh_f.CreationTime );
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add (" - <><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Produces the same lines as sh_PreluareDirComplet, each behind the constant run
				/// of spaces used by sh_PreluareDirSortExtensSize, so the padded columns keep their
				/// alignment, shifted right by that fixed amount.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareDirCompletSortExtensSize()
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileSystemInfo[] sh_fi       = sh_diri.GetDirectories();
					sh_diri.ToString ();
					int sh_LatimeNume,sh_LatimeAtribute;
					sh_LatimeNume = 0; 
					sh_LatimeAtribute = 0;
					string sh_Spatii = "                                                                                                                                                                                                                                                                ";
					foreach ( FileSystemInfo sh_f in sh_fi ) 
					{
						int sh_ln1;
						sh_ln1 = sh_f.Name.ToString().Trim().Length;
						if (sh_ln1 >sh_LatimeNume )
						{
							sh_LatimeNume = sh_ln1;
						}
						int sh_ln2;
						sh_ln2 = sh_f.Attributes.ToString ().Length;
						if (sh_ln2 > sh_LatimeAtribute )
						{
							sh_LatimeAtribute = sh_ln2;
						}
					}
					
					sh_LatimeNume = sh_LatimeNume + 5;
					sh_LatimeAtribute = sh_LatimeAtribute + 5;
					
					foreach ( FileSystemInfo sh_f in sh_fi ) 
					{
						
						sh_ListaLinii.Add ("                    "+sh_f.Name.ToString().Trim()+"+-+-+"+sh_Spatii.Substring (1, sh_LatimeNume - sh_f.Name.ToString().Trim().Length) + sh_f.Attributes.ToString () + "-+-+-"+sh_Spatii.Substring (1, sh_LatimeAtribute-sh_f.Attributes.ToString ().Trim().Length)+sh_f.CreationTime );
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add ("                     - <><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Produces the same lines as sh_PreluareDirComplet, each preceded by the creation
				/// timestamp key described at sh_PreluareDirSortData. The widths come from the
				/// first pass and the key is built per folder in the second, so the key adds the
				/// same fixed width to every line and the columns stay aligned.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareDirCompletSortData()
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileSystemInfo[] sh_fi       = sh_diri.GetDirectories();
					sh_diri.ToString ();
					int sh_LatimeNume,sh_LatimeAtribute;
					sh_LatimeNume = 0; 
					sh_LatimeAtribute = 0;
					string sh_Spatii = "                                                                                                                                                                                                                                                                ";
					foreach ( FileSystemInfo sh_f in sh_fi ) 
					{
						int sh_ln1;
						sh_ln1 = sh_f.Name.ToString().Trim().Length;
						if (sh_ln1 >sh_LatimeNume )
						{
							sh_LatimeNume = sh_ln1;
						}
						int sh_ln2;
						sh_ln2 = sh_f.Attributes.ToString ().Length;
						if (sh_ln2 > sh_LatimeAtribute )
						{
							sh_LatimeAtribute = sh_ln2;
						}
					}
					
					sh_LatimeNume = sh_LatimeNume + 5;
					sh_LatimeAtribute = sh_LatimeAtribute + 5;
					string sh_stringul1,sh_stringul2,sh_stringul3,sh_stringul4,sh_stringul5,sh_stringul6,sh_CheieData;
					foreach ( FileSystemInfo sh_f in sh_fi ) 
					{ 
						sh_stringul1 = sh_f.CreationTime.Year.ToString ();
						sh_stringul2 = "00";
						sh_stringul3 = "00";
						sh_stringul4 = "00";
						sh_stringul5 = "00";
						sh_stringul6 = "00";
						
						if (sh_f.CreationTime.Month < 10) {sh_stringul2 = "0"+sh_f.CreationTime.Month.ToString ();}
						else {sh_stringul2 = sh_f.CreationTime.Month.ToString ();}
						if (sh_f.CreationTime.Day < 10) {sh_stringul3 = "0"+sh_f.CreationTime.Day.ToString ();}
						else {sh_stringul3 = sh_f.CreationTime.Day.ToString ();}
						if (sh_f.CreationTime.Hour < 10) {sh_stringul4 = "0"+sh_f.CreationTime.Hour.ToString ();}
						else {sh_stringul4 = sh_f.CreationTime.Hour.ToString ();}
						if (sh_f.CreationTime.Minute < 10) {sh_stringul5 = "0"+sh_f.CreationTime.Minute.ToString ();}
						else {sh_stringul5 = sh_f.CreationTime.Minute.ToString ();}
						if (sh_f.CreationTime.Second < 10) {sh_stringul6 = "0"+sh_f.CreationTime.Second.ToString ();}
						else {sh_stringul6 = sh_f.CreationTime.Second.ToString ();}
						
						sh_CheieData = sh_stringul1+sh_stringul2+sh_stringul3+sh_stringul4+sh_stringul5+sh_stringul6;
						
						// The key comes before the name column, so comparing these lines as text
						// orders them by creation time while the columns after it keep their
						// relative positions.
						sh_ListaLinii.Add (sh_CheieData+sh_f.Name.ToString().Trim()+"+-+-+"+sh_Spatii.Substring (1, sh_LatimeNume - sh_f.Name.ToString().Trim().Length) + sh_f.Attributes.ToString () + "-+-+-"+sh_Spatii.Substring (1, sh_LatimeAtribute-sh_f.Attributes.ToString ().Trim().Length)+sh_f.CreationTime );
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add (" - <><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Works like sh_PreluareDir, but each line is the folder's FullName, its absolute
				/// path, trimmed. The failure marker here has no directory text.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareDirFullPath( )
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileSystemInfo[] sh_fi       = sh_diri.GetDirectories();
					sh_diri.ToString ();
					foreach ( FileSystemInfo sh_f in sh_fi ) 
					{ 
						sh_ListaLinii.Add (sh_f.FullName.ToString().Trim());
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add (" - <><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Lists full paths behind the constant run of spaces, matching
				/// sh_PreluareDirSortExtensSize but with absolute paths in place of names.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareDirFullPathSortExtensSize()
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileSystemInfo[] sh_fi       = sh_diri.GetDirectories();
					sh_diri.ToString ();
					foreach ( FileSystemInfo sh_f in sh_fi ) 
					{ 
						sh_ListaLinii.Add ("                    "+sh_f.FullName.ToString().Trim());
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add ("                     - <><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Lists full paths preceded by the creation timestamp key; lines with equal keys
				/// are then ordered by path when compared as text.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareDirFullPathSortData( )
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileSystemInfo[] sh_fi       = sh_diri.GetDirectories();
					sh_diri.ToString ();
					string sh_stringul1,sh_stringul2,sh_stringul3,sh_stringul4,sh_stringul5,sh_stringul6,sh_CheieData;
					foreach ( FileSystemInfo sh_f in sh_fi ) 
					{ 
						sh_stringul1 = sh_f.CreationTime.Year.ToString ();
						sh_stringul2 = "00";
						sh_stringul3 = "00";
						sh_stringul4 = "00";
						sh_stringul5 = "00";
						sh_stringul6 = "00";
						
						if (sh_f.CreationTime.Month < 10) {sh_stringul2 = "0"+sh_f.CreationTime.Month.ToString ();}
						else {sh_stringul2 = sh_f.CreationTime.Month.ToString ();}
						if (sh_f.CreationTime.Day < 10) {sh_stringul3 = "0"+sh_f.CreationTime.Day.ToString ();}
						else {sh_stringul3 = sh_f.CreationTime.Day.ToString ();}
						if (sh_f.CreationTime.Hour < 10) {sh_stringul4 = "0"+sh_f.CreationTime.Hour.ToString ();}
						else {sh_stringul4 = sh_f.CreationTime.Hour.ToString ();}
						if (sh_f.CreationTime.Minute < 10) {sh_stringul5 = "0"+sh_f.CreationTime.Minute.ToString ();}
						else {sh_stringul5 = sh_f.CreationTime.Minute.ToString ();}
						if (sh_f.CreationTime.Second < 10) {sh_stringul6 = "0"+sh_f.CreationTime.Second.ToString ();}
						else {sh_stringul6 = sh_f.CreationTime.Second.ToString ();}
						
						sh_CheieData = sh_stringul1+sh_stringul2+sh_stringul3+sh_stringul4+sh_stringul5+sh_stringul6;
						
						sh_ListaLinii.Add (sh_CheieData+sh_f.FullName.ToString().Trim());
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add (" - <><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Uses the padded layout of sh_PreluareDirComplet with the full path as the first
				/// column. Widths are measured on the full paths, so the first pad is the longest
				/// path minus this one plus 5; a folder list mixing long and short paths needs a
				/// correspondingly long slice of sh_Spatii.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareDirFullPathComplet( )
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileSystemInfo[] sh_fi       = sh_diri.GetDirectories();
					sh_diri.ToString ();
					int sh_LatimeNume,sh_LatimeAtribute;
					sh_LatimeNume = 0; 
					sh_LatimeAtribute = 0;
					string sh_Spatii = "                                                                                                                                                                                                                                                                ";
					foreach ( FileSystemInfo sh_f in sh_fi ) 
					{
						int sh_ln1;
						// Measured on FullName, matching the text written in the second pass;
						// measuring Name here would let the pad length go negative and make
						// Substring throw.
						sh_ln1 = sh_f.FullName.ToString().Trim().Length;
						if (sh_ln1 >sh_LatimeNume )
						{
							sh_LatimeNume = sh_ln1;
						}
						int sh_ln2;
						sh_ln2 = sh_f.Attributes.ToString ().Length;
						if (sh_ln2 > sh_LatimeAtribute )
						{
							sh_LatimeAtribute = sh_ln2;
						}
					}
					
					sh_LatimeNume = sh_LatimeNume + 5;
					sh_LatimeAtribute = sh_LatimeAtribute + 5;
					
					foreach ( FileSystemInfo sh_f in sh_fi ) 
					{
						
						sh_ListaLinii.Add (sh_f.FullName.ToString().Trim()+"+-+-+"+sh_Spatii.Substring (1, sh_LatimeNume - sh_f.FullName.ToString().Trim().Length) + sh_f.Attributes.ToString () + "-+-+-"+sh_Spatii.Substring (1, sh_LatimeAtribute-sh_f.Attributes.ToString ().Trim().Length)+sh_f.CreationTime );
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add (" - <><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Builds full-path padded lines behind the constant run of spaces, as
				/// sh_PreluareDirCompletSortExtensSize does with names.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareDirFullPathCompletSortExtensSize()
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileSystemInfo[] sh_fi       = sh_diri.GetDirectories();
					sh_diri.ToString ();
					int sh_LatimeNume,sh_LatimeAtribute;
					sh_LatimeNume = 0; 
					sh_LatimeAtribute = 0;
					string sh_Spatii = "                                                                                                                                                                                                                                                                ";
					foreach ( FileSystemInfo sh_f in sh_fi ) 
					{
						int sh_ln1;
						sh_ln1 = sh_f.FullName.ToString().Trim().Length;
						if (sh_ln1 >sh_LatimeNume )
						{
							sh_LatimeNume = sh_ln1;
						}
						int sh_ln2;
						sh_ln2 = sh_f.Attributes.ToString ().Length;
						if (sh_ln2 > sh_LatimeAtribute )
						{
							sh_LatimeAtribute = sh_ln2;
						}
					}
					
					sh_LatimeNume = sh_LatimeNume + 5;
					sh_LatimeAtribute = sh_LatimeAtribute + 5;
					
					foreach ( FileSystemInfo sh_f in sh_fi ) 
					{
						
						sh_ListaLinii.Add ("                    "+sh_f.FullName.ToString().Trim()+"+-+-+"+sh_Spatii.Substring (1, sh_LatimeNume - sh_f.FullName.ToString().Trim().Length) + sh_f.Attributes.ToString () + "-+-+-"+sh_Spatii.Substring (1, sh_LatimeAtribute-sh_f.Attributes.ToString ().Trim().Length)+sh_f.CreationTime );
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add ("                     - <><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Builds full-path padded lines preceded by the creation timestamp key.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareDirFullPathCompletSortData()
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileSystemInfo[] sh_fi       = sh_diri.GetDirectories();
					sh_diri.ToString ();
					int sh_LatimeNume,sh_LatimeAtribute;
					sh_LatimeNume = 0; 
					sh_LatimeAtribute = 0;
					string sh_Spatii = "                                                                                                                                                                                                                                                                ";
					foreach ( FileSystemInfo sh_f in sh_fi ) 
					{
						int sh_ln1;
						sh_ln1 = sh_f.FullName.ToString().Trim().Length;
						if (sh_ln1 >sh_LatimeNume )
						{
							sh_LatimeNume = sh_ln1;
						}
						int sh_ln2;
						sh_ln2 = sh_f.Attributes.ToString ().Length;
						if (sh_ln2 > sh_LatimeAtribute )
						{
							sh_LatimeAtribute = sh_ln2;
						}
					}
					
					sh_LatimeNume = sh_LatimeNume + 5;
					sh_LatimeAtribute = sh_LatimeAtribute + 5;
					string sh_stringul1,sh_stringul2,sh_stringul3,sh_stringul4,sh_stringul5,sh_stringul6,sh_CheieData;
					foreach ( FileSystemInfo sh_f in sh_fi ) 
					{ 
						sh_stringul1 = sh_f.CreationTime.Year.ToString ();
						sh_stringul2 = "00";
						sh_stringul3 = "00";
						sh_stringul4 = "00";
						sh_stringul5 = "00";
						sh_stringul6 = "00";
						
						if (sh_f.CreationTime.Month < 10) {sh_stringul2 = "0"+sh_f.CreationTime.Month.ToString ();}
						else {sh_stringul2 = sh_f.CreationTime.Month.ToString ();}
						if (sh_f.CreationTime.Day < 10) {sh_stringul3 = "0"+sh_f.CreationTime.Day.ToString ();}
						else {sh_stringul3 = sh_f.CreationTime.Day.ToString ();}
						if (sh_f.CreationTime.Hour < 10) {sh_stringul4 = "0"+sh_f.CreationTime.Hour.ToString ();}
						else {sh_stringul4 = sh_f.CreationTime.Hour.ToString ();}
						if (sh_f.CreationTime.Minute < 10) {sh_stringul5 = "0"+sh_f.CreationTime.Minute.ToString ();}
						else {sh_stringul5 = sh_f.CreationTime.Minute.ToString ();}
						if (sh_f.CreationTime.Second < 10) {sh_stringul6 = "0"+sh_f.CreationTime.Second.ToString ();}
						else {sh_stringul6 = sh_f.CreationTime.Second.ToString ();}
						
						sh_CheieData = sh_stringul1+sh_stringul2+sh_stringul3+sh_stringul4+sh_stringul5+sh_stringul6;
						
						sh_ListaLinii.Add (sh_CheieData+sh_f.FullName.ToString().Trim()+"+-+-+"+sh_Spatii.Substring (1, sh_LatimeNume - sh_f.FullName.ToString().Trim().Length) + sh_f.Attributes.ToString () + "-+-+-"+sh_Spatii.Substring (1, sh_LatimeAtribute-sh_f.Attributes.ToString ().Trim().Length)+sh_f.CreationTime );
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add (" - <><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Returns the trimmed names of the files directly inside sh_DirectorInit, in
				/// enumeration order and without any sorting; files in subfolders are not included.
				/// On failure a bare "&lt;&gt;&lt;&gt;" is appended, without the " - " used by the
				/// folder variants.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareFile()
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					// GetFiles returns FileInfo objects, which give the file variants Length and
					// Extension in addition to the members used for folders.
					FileInfo[] sh_fi       = sh_diri.GetFiles();
					sh_diri.ToString ();
					foreach ( FileInfo sh_f in sh_fi ) 
					{ 
						sh_ListaLinii.Add (sh_f.Name.ToString().Trim());
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add ("<><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Prefixes each file name with a 20-character key holding the file's extension,
				/// left-aligned and filled with spaces. Compared as text, the lines group by
				/// extension, then by name within each group.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareFileSortExtens()
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileInfo[] sh_fi       = sh_diri.GetFiles();
					sh_diri.ToString ();
					string sh_Spatii = "                                                                                                                                                                                                                                                                ";
					int sh_LungimeCheie;
					string sh_CheieSortare;
					foreach ( FileInfo sh_f in sh_fi ) 
					{ 
						// Extension includes the leading dot and is empty for a name without one.
						// ".txt" is 4 characters and gets a pad of 16; a file with no extension
						// gets 20 spaces, so under an ordinal comparison its line sorts ahead of
						// all others, since a space is lower than the dot.
						sh_LungimeCheie = sh_f.Extension.ToString().Length;
						// An extension longer than 20 characters makes the pad length negative;
						// Substring throws and the catch appends "<><>" after the lines already
						// built, leaving out the remaining files.
						sh_CheieSortare = sh_f.Extension.ToString()+sh_Spatii.Substring (1, 20- sh_LungimeCheie);
						sh_ListaLinii.Add (sh_CheieSortare+sh_f.Name.ToString().Trim());
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add ("<><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Prefixes each file name with its size in bytes, right-aligned in a 20-character
				/// key, so the text order of the lines follows file size.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareFileSortSize()
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileInfo[] sh_fi       = sh_diri.GetFiles();
					sh_diri.ToString ();
					string sh_Spatii = "                                                                                                                                                                                                                                                                ";
					int sh_LungimeCheie;
					string sh_CheieSortare;
					foreach ( FileInfo sh_f in sh_fi ) 
					{ 
						sh_LungimeCheie = sh_f.Length.ToString().Length;
						// The pad comes before the digits: 7 becomes 19 spaces and "7", 1234
						// becomes 16 spaces and "1234". A space is lower than any digit in an
						// ordinal comparison, so shorter numbers sort first and equal-length ones
						// compare digit by digit. A long has at most 19 digits, so the pad is
						// always at least one space.
						sh_CheieSortare = sh_Spatii.Substring (1, 20- sh_LungimeCheie)+sh_f.Length.ToString();
						sh_ListaLinii.Add (sh_CheieSortare+sh_f.Name.ToString().Trim());
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add ("<><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Prefixes each file name with the creation timestamp key built as in
				/// sh_PreluareDirSortData, so the lines compare by when each file was created.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareFileSortData()
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileInfo[] sh_fi       = sh_diri.GetFiles();
					sh_diri.ToString ();
					string sh_stringul1,sh_stringul2,sh_stringul3,sh_stringul4,sh_stringul5,sh_stringul6,sh_CheieData;
					foreach ( FileInfo sh_f in sh_fi ) 
					{ 
						sh_stringul1 = sh_f.CreationTime.Year.ToString ();
						sh_stringul2 = "00";
						sh_stringul3 = "00";
						sh_stringul4 = "00";
						sh_stringul5 = "00";
						sh_stringul6 = "00";
						
						if (sh_f.CreationTime.Month < 10) {sh_stringul2 = "0"+sh_f.CreationTime.Month.ToString ();}
						else {sh_stringul2 = sh_f.CreationTime.Month.ToString ();}
						if (sh_f.CreationTime.Day < 10) {sh_stringul3 = "0"+sh_f.CreationTime.Day.ToString ();}
						else {sh_stringul3 = sh_f.CreationTime.Day.ToString ();}
						if (sh_f.CreationTime.Hour < 10) {sh_stringul4 = "0"+sh_f.CreationTime.Hour.ToString ();}
						else {sh_stringul4 = sh_f.CreationTime.Hour.ToString ();}
						if (sh_f.CreationTime.Minute < 10) {sh_stringul5 = "0"+sh_f.CreationTime.Minute.ToString ();}
						else {sh_stringul5 = sh_f.CreationTime.Minute.ToString ();}
						if (sh_f.CreationTime.Second < 10) {sh_stringul6 = "0"+sh_f.CreationTime.Second.ToString ();}
						else {sh_stringul6 = sh_f.CreationTime.Second.ToString ();}
						
						sh_CheieData = sh_stringul1+sh_stringul2+sh_stringul3+sh_stringul4+sh_stringul5+sh_stringul6;
						
						sh_ListaLinii.Add (sh_CheieData+sh_f.Name.ToString().Trim());
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add ("<><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Builds padded lines with four columns per file: name, attributes, creation time,
				/// and size followed by " Bytes". The first pass measures the longest trimmed name,
				/// attribute text and size in digits, and each width is that maximum plus 5.
				/// Attributes and time each follow a "+-+-+" marker and the size follows "-+-+-",
				/// each after its own pad.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareFileComplet()
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileInfo[] sh_fi       = sh_diri.GetFiles();
					sh_diri.ToString ();
					string sh_Spatii = "                                                                                                                                                                                                                                                                ";
					int sh_LatimeNume,sh_LatimeAtribute,sh_LatimeMarime;
					sh_LatimeNume = 0; sh_LatimeAtribute = 0; sh_LatimeMarime = 0;
					int sh_ln1,sh_ln2,sh_ln3;
					foreach ( FileInfo sh_f in sh_fi ) 
					{
						sh_ln1 = sh_f.Name.ToString().Trim().Length;
						if (sh_ln1 > sh_LatimeNume )
						{
							sh_LatimeNume = sh_ln1;
						}
						sh_ln2 = sh_f.Attributes.ToString ().Length;
						if (sh_ln2 > sh_LatimeAtribute )
						{
							sh_LatimeAtribute = sh_ln2;
						}
						// The size column is measured in digits, so that the second pass can
						// right-align it.
						sh_ln3 = sh_f.Length.ToString ().Length;
						if (sh_ln3 > sh_LatimeMarime) sh_LatimeMarime = sh_ln3;
					}
					
					sh_LatimeNume = sh_LatimeNume + 5;
					sh_LatimeAtribute = sh_LatimeAtribute + 5;
					sh_LatimeMarime = sh_LatimeMarime + 5;
					
					foreach ( FileInfo sh_f in sh_fi ) 
					{ 
						// Unlike the other columns, the size pad comes before the number,
						// right-aligning it: with sizes 7 and 1234 the width is 9, so 7 gets 8
						// spaces and 1234 gets 5, and both end in the same column. That holds only
						// while the unpadded creation time texts before them have equal length.
						sh_ListaLinii.Add (sh_f.Name.ToString().Trim()+"+-+-+"+sh_Spatii.Substring (1, sh_LatimeNume - sh_f.Name.ToString().Trim().Length) + sh_f.Attributes.ToString () + "+-+-+"+sh_Spatii.Substring(1, sh_LatimeAtribute-sh_f.Attributes.ToString ().Trim().Length)+ sh_f.CreationTime + "-+-+-" +sh_Spatii.Substring (1, sh_LatimeMarime - sh_f.Length.ToString().Trim().Length)+ sh_f.Length.ToString () + " Bytes" );
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add ("<><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Uses the layout of sh_PreluareFileComplet behind the 20-character extension key
				/// of sh_PreluareFileSortExtens; an extension longer than 20 characters ends the
				/// list with the marker, as described there.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareFileCompletSortExtens()
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileInfo[] sh_fi       = sh_diri.GetFiles();
					sh_diri.ToString ();
					string sh_Spatii = "                                                                                                                                                                                                                                                                ";
					int sh_LatimeNume,sh_LatimeAtribute,sh_LatimeMarime;
					sh_LatimeNume = 0; sh_LatimeAtribute = 0; sh_LatimeMarime = 0;
					int sh_ln1,sh_ln2,sh_ln3;
					foreach ( FileInfo sh_f in sh_fi ) 
					{
						sh_ln1 = sh_f.Name.ToString().Trim().Length;
						if (sh_ln1 > sh_LatimeNume )
						{
							sh_LatimeNume = sh_ln1;
						}
						sh_ln2 = sh_f.Attributes.ToString ().Length;
						if (sh_ln2 > sh_LatimeAtribute )
						{
							sh_LatimeAtribute = sh_ln2;
						}
						sh_ln3 = sh_f.Length.ToString ().Length;
						if (sh_ln3 > sh_LatimeMarime) sh_LatimeMarime = sh_ln3;
					}
					
					sh_LatimeNume = sh_LatimeNume + 5;
					sh_LatimeAtribute = sh_LatimeAtribute + 5;
					sh_LatimeMarime = sh_LatimeMarime + 5;
					int sh_LungimeCheie;
					string sh_CheieSortare;
					foreach ( FileInfo sh_f in sh_fi ) 
					{ 
						sh_LungimeCheie = sh_f.Extension.ToString().Length;
						sh_CheieSortare = sh_f.Extension.ToString()+sh_Spatii.Substring (1, 20- sh_LungimeCheie);
						sh_ListaLinii.Add (sh_CheieSortare+sh_f.Name.ToString().Trim()+"+-+-+"+sh_Spatii.Substring (1, sh_LatimeNume - sh_f.Name.ToString().Trim().Length) + sh_f.Attributes.ToString () + "+-+-+"+sh_Spatii.Substring(1, sh_LatimeAtribute-sh_f.Attributes.ToString ().Trim().Length)+ sh_f.CreationTime + "-+-+-" +sh_Spatii.Substring (1, sh_LatimeMarime - sh_f.Length.ToString().Trim().Length)+ sh_f.Length.ToString () + " Bytes" );
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add ("<><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Uses the layout of sh_PreluareFileComplet behind the right-aligned 20-character
				/// size key of sh_PreluareFileSortSize, so the size appears twice, once in the key
				/// and once in the last column.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareFileCompletSortSize()
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileInfo[] sh_fi       = sh_diri.GetFiles();
					sh_diri.ToString ();
					string sh_Spatii = "                                                                                                                                                                                                                                                                ";
					int sh_LatimeNume,sh_LatimeAtribute,sh_LatimeMarime;
					sh_LatimeNume = 0; sh_LatimeAtribute = 0; sh_LatimeMarime = 0;
					int sh_ln1,sh_ln2,sh_ln3;
					foreach ( FileInfo sh_f in sh_fi ) 
					{
						sh_ln1 = sh_f.Name.ToString().Trim().Length;
						if (sh_ln1 > sh_LatimeNume )
						{
							sh_LatimeNume = sh_ln1;
						}
						sh_ln2 = sh_f.Attributes.ToString ().Length;
						if (sh_ln2 > sh_LatimeAtribute )
						{
							sh_LatimeAtribute = sh_ln2;
						}
						sh_ln3 = sh_f.Length.ToString ().Length;
						if (sh_ln3 > sh_LatimeMarime) sh_LatimeMarime = sh_ln3;
					}
					
					sh_LatimeNume = sh_LatimeNume + 5;
					sh_LatimeAtribute = sh_LatimeAtribute + 5;
					sh_LatimeMarime = sh_LatimeMarime + 5;
					int sh_LungimeCheie;
					string sh_CheieSortare;
					foreach ( FileInfo sh_f in sh_fi ) 
					{ 
						sh_LungimeCheie = sh_f.Length.ToString().Length;
						sh_CheieSortare = sh_Spatii.Substring (1, 20- sh_LungimeCheie)+sh_f.Length.ToString();
						sh_ListaLinii.Add (sh_CheieSortare+sh_f.Name.ToString().Trim()+"+-+-+"+sh_Spatii.Substring (1, sh_LatimeNume - sh_f.Name.ToString().Trim().Length) + sh_f.Attributes.ToString () + "+-+-+"+sh_Spatii.Substring(1, sh_LatimeAtribute-sh_f.Attributes.ToString ().Trim().Length)+ sh_f.CreationTime + "-+-+-" +sh_Spatii.Substring (1, sh_LatimeMarime - sh_f.Length.ToString().Trim().Length)+ sh_f.Length.ToString () + " Bytes" );
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add ("<><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Uses the layout of sh_PreluareFileComplet behind the creation timestamp key; the
				/// same time also appears in its culture-formatted column.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareFileCompletSortData()
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileInfo[] sh_fi       = sh_diri.GetFiles();
					sh_diri.ToString ();
					string sh_Spatii = "                                                                                                                                                                                                                                                                ";
					int sh_LatimeNume,sh_LatimeAtribute,sh_LatimeMarime;
					sh_LatimeNume = 0; sh_LatimeAtribute = 0; sh_LatimeMarime = 0;
					int sh_ln1,sh_ln2,sh_ln3;
					foreach ( FileInfo sh_f in sh_fi ) 
					{
						sh_ln1 = sh_f.Name.ToString().Trim().Length;
						if (sh_ln1 > sh_LatimeNume )
						{
							sh_LatimeNume = sh_ln1;
						}
						sh_ln2 = sh_f.Attributes.ToString ().Length;
						if (sh_ln2 > sh_LatimeAtribute )
						{
							sh_LatimeAtribute = sh_ln2;
						}
						sh_ln3 = sh_f.Length.ToString ().Length;
						if (sh_ln3 > sh_LatimeMarime) sh_LatimeMarime = sh_ln3;
					}
					
					sh_LatimeNume = sh_LatimeNume + 5;
					sh_LatimeAtribute = sh_LatimeAtribute + 5;
					sh_LatimeMarime = sh_LatimeMarime + 5;
					string sh_stringul1,sh_stringul2,sh_stringul3,sh_stringul4,sh_stringul5,sh_stringul6,sh_CheieData;
					foreach ( FileInfo sh_f in sh_fi ) 
					{ 
						sh_stringul1 = sh_f.CreationTime.Year.ToString ();
						sh_stringul2 = "00";
						sh_stringul3 = "00";
						sh_stringul4 = "00";
						sh_stringul5 = "00";
						sh_stringul6 = "00";
						
						if (sh_f.CreationTime.Month < 10) {sh_stringul2 = "0"+sh_f.CreationTime.Month.ToString ();}
						else {sh_stringul2 = sh_f.CreationTime.Month.ToString ();}
						if (sh_f.CreationTime.Day < 10) {sh_stringul3 = "0"+sh_f.CreationTime.Day.ToString ();}
						else {sh_stringul3 = sh_f.CreationTime.Day.ToString ();}
						if (sh_f.CreationTime.Hour < 10) {sh_stringul4 = "0"+sh_f.CreationTime.Hour.ToString ();}
						else {sh_stringul4 = sh_f.CreationTime.Hour.ToString ();}
						if (sh_f.CreationTime.Minute < 10) {sh_stringul5 = "0"+sh_f.CreationTime.Minute.ToString ();}
						else {sh_stringul5 = sh_f.CreationTime.Minute.ToString ();}
						if (sh_f.CreationTime.Second < 10) {sh_stringul6 = "0"+sh_f.CreationTime.Second.ToString ();}
						else {sh_stringul6 = sh_f.CreationTime.Second.ToString ();}
						
						sh_CheieData = sh_stringul1+sh_stringul2+sh_stringul3+sh_stringul4+sh_stringul5+sh_stringul6;
						
						sh_ListaLinii.Add (sh_CheieData+sh_f.Name.ToString().Trim()+"+-+-+"+sh_Spatii.Substring (1, sh_LatimeNume - sh_f.Name.ToString().Trim().Length) + sh_f.Attributes.ToString () + "+-+-+"+sh_Spatii.Substring(1, sh_LatimeAtribute-sh_f.Attributes.ToString ().Trim().Length)+ sh_f.CreationTime + "-+-+-" +sh_Spatii.Substring (1, sh_LatimeMarime - sh_f.Length.ToString().Trim().Length)+ sh_f.Length.ToString () + " Bytes" );
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add ("<><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Returns each file's trimmed FullName, its absolute path, in enumeration order.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareFileFullPath()
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileInfo[] sh_fi       = sh_diri.GetFiles();
					sh_diri.ToString ();
					foreach ( FileInfo sh_f in sh_fi ) 
					{ 
						sh_ListaLinii.Add (sh_f.FullName.ToString().Trim());
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add ("<><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Lists full file paths behind the 20-character extension key; the extension also
				/// stays visible at the end of each path.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareFileFullPathSortExtens()
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileInfo[] sh_fi       = sh_diri.GetFiles();
					sh_diri.ToString ();
					string sh_Spatii = "                                                                                                                                                                                                                                                                ";
					int sh_LungimeCheie;
					string sh_CheieSortare;
					foreach ( FileInfo sh_f in sh_fi ) 
					{ 
						sh_LungimeCheie = sh_f.Extension.ToString().Length;
						sh_CheieSortare = sh_f.Extension.ToString()+sh_Spatii.Substring (1, 20- sh_LungimeCheie);
						sh_ListaLinii.Add (sh_CheieSortare+sh_f.FullName.ToString().Trim());
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add ("<><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Lists full file paths behind the right-aligned 20-character size key.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareFileFullPathSortSize()
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileInfo[] sh_fi       = sh_diri.GetFiles();
					sh_diri.ToString ();
					string sh_Spatii = "                                                                                                                                                                                                                                                                ";
					int sh_LungimeCheie;
					string sh_CheieSortare;
					foreach ( FileInfo sh_f in sh_fi ) 
					{ 
						sh_LungimeCheie = sh_f.Length.ToString().Length;
						sh_CheieSortare = sh_Spatii.Substring (1, 20- sh_LungimeCheie)+sh_f.Length.ToString();
						sh_ListaLinii.Add (sh_CheieSortare+sh_f.FullName.ToString().Trim());
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add ("<><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Lists full file paths behind the creation timestamp key.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareFileFullPathSortData()
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileInfo[] sh_fi       = sh_diri.GetFiles();
					sh_diri.ToString ();
					string sh_stringul1,sh_stringul2,sh_stringul3,sh_stringul4,sh_stringul5,sh_stringul6,sh_CheieData;
					foreach ( FileInfo sh_f in sh_fi ) 
					{ 
						sh_stringul1 = sh_f.CreationTime.Year.ToString ();
						sh_stringul2 = "00";
						sh_stringul3 = "00";
						sh_stringul4 = "00";
						sh_stringul5 = "00";
						sh_stringul6 = "00";
						
						if (sh_f.CreationTime.Month < 10) {sh_stringul2 = "0"+sh_f.CreationTime.Month.ToString ();}
						else {sh_stringul2 = sh_f.CreationTime.Month.ToString ();}
						if (sh_f.CreationTime.Day < 10) {sh_stringul3 = "0"+sh_f.CreationTime.Day.ToString ();}
						else {sh_stringul3 = sh_f.CreationTime.Day.ToString ();}
						if (sh_f.CreationTime.Hour < 10) {sh_stringul4 = "0"+sh_f.CreationTime.Hour.ToString ();}
						else {sh_stringul4 = sh_f.CreationTime.Hour.ToString ();}
						if (sh_f.CreationTime.Minute < 10) {sh_stringul5 = "0"+sh_f.CreationTime.Minute.ToString ();}
						else {sh_stringul5 = sh_f.CreationTime.Minute.ToString ();}
						if (sh_f.CreationTime.Second < 10) {sh_stringul6 = "0"+sh_f.CreationTime.Second.ToString ();}
						else {sh_stringul6 = sh_f.CreationTime.Second.ToString ();}
						
						sh_CheieData = sh_stringul1+sh_stringul2+sh_stringul3+sh_stringul4+sh_stringul5+sh_stringul6;
						
						sh_ListaLinii.Add (sh_CheieData+sh_f.FullName.ToString().Trim());
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add ("<><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Uses the four-column layout of sh_PreluareFileComplet with the full path as the
				/// first column; widths are measured on the full paths, so every pad stays at least
				/// five spaces.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareFileFullPathComplet()
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileInfo[] sh_fi       = sh_diri.GetFiles();
					sh_diri.ToString ();
					string sh_Spatii = "                                                                                                                                                                                                                                                                ";
					int sh_LatimeNume,sh_LatimeAtribute,sh_LatimeMarime;
					sh_LatimeNume = 0; sh_LatimeAtribute = 0; sh_LatimeMarime = 0;
					int sh_ln1,sh_ln2,sh_ln3;
					foreach ( FileInfo sh_f in sh_fi ) 
					{
						sh_ln1 = sh_f.FullName.ToString().Trim().Length;
						if (sh_ln1 > sh_LatimeNume )
						{
							sh_LatimeNume = sh_ln1;
						}
						sh_ln2 = sh_f.Attributes.ToString ().Length;
						if (sh_ln2 > sh_LatimeAtribute )
						{
							sh_LatimeAtribute = sh_ln2;
						}
						sh_ln3 = sh_f.Length.ToString ().Length;
						if (sh_ln3 > sh_LatimeMarime) sh_LatimeMarime = sh_ln3;
					}
					
					sh_LatimeNume = sh_LatimeNume + 5;
					sh_LatimeAtribute = sh_LatimeAtribute + 5;
					sh_LatimeMarime = sh_LatimeMarime + 5;
					
					foreach ( FileInfo sh_f in sh_fi ) 
					{ 
						sh_ListaLinii.Add (sh_f.FullName.ToString().Trim()+"+-+-+"+sh_Spatii.Substring (1, sh_LatimeNume - sh_f.FullName.ToString().Trim().Length) + sh_f.Attributes.ToString () + "+-+-+"+sh_Spatii.Substring(1, sh_LatimeAtribute-sh_f.Attributes.ToString ().Trim().Length)+ sh_f.CreationTime + "-+-+-" +sh_Spatii.Substring (1, sh_LatimeMarime - sh_f.Length.ToString().Trim().Length)+ sh_f.Length.ToString () + " Bytes" );
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add ("<><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Builds full-path four-column lines behind the 20-character extension key.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareFileFullPathCompletSortExtens()
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileInfo[] sh_fi       = sh_diri.GetFiles();
					sh_diri.ToString ();
					string sh_Spatii = "                                                                                                                                                                                                                                                                ";
					int sh_LatimeNume,sh_LatimeAtribute,sh_LatimeMarime;
					sh_LatimeNume = 0; sh_LatimeAtribute = 0; sh_LatimeMarime = 0;
					int sh_ln1,sh_ln2,sh_ln3;
					foreach ( FileInfo sh_f in sh_fi ) 
					{
						sh_ln1 = sh_f.FullName.ToString().Trim().Length;
						if (sh_ln1 > sh_LatimeNume )
						{
							sh_LatimeNume = sh_ln1;
						}
						sh_ln2 = sh_f.Attributes.ToString ().Length;
						if (sh_ln2 > sh_LatimeAtribute )
						{
							sh_LatimeAtribute = sh_ln2;
						}
						sh_ln3 = sh_f.Length.ToString ().Length;
						if (sh_ln3 > sh_LatimeMarime) sh_LatimeMarime = sh_ln3;
					}
					
					sh_LatimeNume = sh_LatimeNume + 5;
					sh_LatimeAtribute = sh_LatimeAtribute + 5;
					sh_LatimeMarime = sh_LatimeMarime + 5;
					int sh_LungimeCheie;
					string sh_CheieSortare;
					foreach ( FileInfo sh_f in sh_fi ) 
					{ 
						sh_LungimeCheie = sh_f.Extension.ToString().Length;
						sh_CheieSortare = sh_f.Extension.ToString()+sh_Spatii.Substring (1, 20- sh_LungimeCheie);
						sh_ListaLinii.Add (sh_CheieSortare+sh_f.FullName.ToString().Trim()+"+-+-+"+sh_Spatii.Substring (1, sh_LatimeNume - sh_f.FullName.ToString().Trim().Length) + sh_f.Attributes.ToString () + "+-+-+"+sh_Spatii.Substring(1, sh_LatimeAtribute-sh_f.Attributes.ToString ().Trim().Length)+ sh_f.CreationTime + "-+-+-" +sh_Spatii.Substring (1, sh_LatimeMarime - sh_f.Length.ToString().Trim().Length)+ sh_f.Length.ToString () + " Bytes" );
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add ("<><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Builds full-path four-column lines behind the right-aligned size key.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareFileFullPathCompletSortSize()
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileInfo[] sh_fi       = sh_diri.GetFiles();
					sh_diri.ToString ();
					string sh_Spatii = "                                                                                                                                                                                                                                                                ";
					int sh_LatimeNume,sh_LatimeAtribute,sh_LatimeMarime;
					sh_LatimeNume = 0; sh_LatimeAtribute = 0; sh_LatimeMarime = 0;
					int sh_ln1,sh_ln2,sh_ln3;
					foreach ( FileInfo sh_f in sh_fi ) 
					{
						sh_ln1 = sh_f.FullName.ToString().Trim().Length;
						if (sh_ln1 > sh_LatimeNume )
						{
							sh_LatimeNume = sh_ln1;
						}
						sh_ln2 = sh_f.Attributes.ToString ().Length;
						if (sh_ln2 > sh_LatimeAtribute )
						{
							sh_LatimeAtribute = sh_ln2;
						}
						sh_ln3 = sh_f.Length.ToString ().Length;
						if (sh_ln3 > sh_LatimeMarime) sh_LatimeMarime = sh_ln3;
					}
					
					sh_LatimeNume = sh_LatimeNume + 5;
					sh_LatimeAtribute = sh_LatimeAtribute + 5;
					sh_LatimeMarime = sh_LatimeMarime + 5;
					int sh_LungimeCheie;
					string sh_CheieSortare;
					foreach ( FileInfo sh_f in sh_fi ) 
					{ 
						sh_LungimeCheie = sh_f.Length.ToString().Length;
						sh_CheieSortare = sh_Spatii.Substring (1, 20- sh_LungimeCheie)+sh_f.Length.ToString();
						sh_ListaLinii.Add (sh_CheieSortare+sh_f.FullName.ToString().Trim()+"+-+-+"+sh_Spatii.Substring (1, sh_LatimeNume - sh_f.FullName.ToString().Trim().Length) + sh_f.Attributes.ToString () + "+-+-+"+sh_Spatii.Substring(1, sh_LatimeAtribute-sh_f.Attributes.ToString ().Trim().Length)+ sh_f.CreationTime + "-+-+-" +sh_Spatii.Substring (1, sh_LatimeMarime - sh_f.Length.ToString().Trim().Length)+ sh_f.Length.ToString () + " Bytes" );
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add ("<><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Builds full-path four-column lines behind the creation timestamp key.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareFileFullPathCompletSortData()
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileInfo[] sh_fi       = sh_diri.GetFiles();
					sh_diri.ToString ();
					string sh_Spatii = "                                                                                                                                                                                                                                                                ";
					int sh_LatimeNume,sh_LatimeAtribute,sh_LatimeMarime;
					sh_LatimeNume = 0; sh_LatimeAtribute = 0; sh_LatimeMarime = 0;
					int sh_ln1,sh_ln2,sh_ln3;
					foreach ( FileInfo sh_f in sh_fi ) 
					{
						sh_ln1 = sh_f.FullName.ToString().Trim().Length;
						if (sh_ln1 > sh_LatimeNume )
						{
							sh_LatimeNume = sh_ln1;
						}
						sh_ln2 = sh_f.Attributes.ToString ().Length;
						if (sh_ln2 > sh_LatimeAtribute )
						{
							sh_LatimeAtribute = sh_ln2;
						}
						sh_ln3 = sh_f.Length.ToString ().Length;
						if (sh_ln3 > sh_LatimeMarime) sh_LatimeMarime = sh_ln3;
					}
					
					sh_LatimeNume = sh_LatimeNume + 5;
					sh_LatimeAtribute = sh_LatimeAtribute + 5;
					sh_LatimeMarime = sh_LatimeMarime + 5;
					string sh_stringul1,sh_stringul2,sh_stringul3,sh_stringul4,sh_stringul5,sh_stringul6,sh_CheieData;
					foreach ( FileInfo sh_f in sh_fi ) 
					{ 
						sh_stringul1 = sh_f.CreationTime.Year.ToString ();
						sh_stringul2 = "00";
						sh_stringul3 = "00";
						sh_stringul4 = "00";
						sh_stringul5 = "00";
						sh_stringul6 = "00";
						
						if (sh_f.CreationTime.Month < 10) {sh_stringul2 = "0"+sh_f.CreationTime.Month.ToString ();}
						else {sh_stringul2 = sh_f.CreationTime.Month.ToString ();}
						if (sh_f.CreationTime.Day < 10) {sh_stringul3 = "0"+sh_f.CreationTime.Day.ToString ();}
						else {sh_stringul3 = sh_f.CreationTime.Day.ToString ();}
						if (sh_f.CreationTime.Hour < 10) {sh_stringul4 = "0"+sh_f.CreationTime.Hour.ToString ();}
						else {sh_stringul4 = sh_f.CreationTime.Hour.ToString ();}
						if (sh_f.CreationTime.Minute < 10) {sh_stringul5 = "0"+sh_f.CreationTime.Minute.ToString ();}
						else {sh_stringul5 = sh_f.CreationTime.Minute.ToString ();}
						if (sh_f.CreationTime.Second < 10) {sh_stringul6 = "0"+sh_f.CreationTime.Second.ToString ();}
						else {sh_stringul6 = sh_f.CreationTime.Second.ToString ();}
						
						sh_CheieData = sh_stringul1+sh_stringul2+sh_stringul3+sh_stringul4+sh_stringul5+sh_stringul6;
						
						sh_ListaLinii.Add (sh_CheieData+sh_f.FullName.ToString().Trim()+"+-+-+"+sh_Spatii.Substring (1, sh_LatimeNume - sh_f.FullName.ToString().Trim().Length) + sh_f.Attributes.ToString () + "+-+-+"+sh_Spatii.Substring(1, sh_LatimeAtribute-sh_f.Attributes.ToString ().Trim().Length)+ sh_f.CreationTime + "-+-+-" +sh_Spatii.Substring (1, sh_LatimeMarime - sh_f.Length.ToString().Trim().Length)+ sh_f.Length.ToString () + " Bytes" );
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add ("<><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// The directory every listing method reads, held in one static field shared by all
				/// callers. It must hold a usable path before any method is called, and setting it
				/// again changes what the next call lists.
				/// </summary>
				public static string sh_DirectorInit = "";
				
				/// <summary>
				/// Returns the file names with their last extension removed by
				/// Path.ChangeExtension(name, null), which also drops the dot: "archive.tar.gz"
				/// gives "archive.tar" and "notes.txt" gives "notes". Names without an extension
				/// are returned trimmed and unchanged. Two files differing only in extension, such
				/// as "a.txt" and "a.log", produce identical lines.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareFileExtens( )
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileInfo[] sh_fi       = sh_diri.GetFiles();
					sh_diri.ToString ();
					foreach ( FileInfo sh_f in sh_fi ) 
					{ 
						// FileInfo.Extension is empty when the name has no extension, so only
						// names with one go through ChangeExtension.
						if (sh_f.Extension.ToString () != "")
						{
							// This branch passes the untrimmed Name; only the branch below trims.
							sh_ListaLinii.Add (Path.ChangeExtension(sh_f.Name.ToString(), null) );
						}
						else
						{
							sh_ListaLinii.Add (sh_f.Name.ToString().Trim() );
						}
					}
					}
					catch 
					{ 
						// Among the file variants this is the only failure line that carries the
						// directory's own text, placed directly before "<><>".
						sh_ListaLinii.Add (sh_diri.ToString().Trim()+"<><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Lists extension-stripped names behind the 20-character extension key, so the
				/// extension each name lost is still present in its line and the lines group by it.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareFileExtensSortExtens( )
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileInfo[] sh_fi       = sh_diri.GetFiles();
					sh_diri.ToString ();
					string sh_Spatii = "                                                                                                                                                                                                                                                                ";
					int sh_LungimeCheie;
					string sh_CheieSortare;
					foreach ( FileInfo sh_f in sh_fi ) 
					{ 
						sh_LungimeCheie = sh_f.Extension.ToString().Length;
						sh_CheieSortare = sh_f.Extension.ToString()+sh_Spatii.Substring (1, 20- sh_LungimeCheie);						
						if (sh_f.Extension.ToString () != "")
						{
							sh_ListaLinii.Add (sh_CheieSortare + Path.ChangeExtension(sh_f.Name.ToString(), null) );
						}
						else
						{
							sh_ListaLinii.Add (sh_CheieSortare + sh_f.Name.ToString().Trim() );
						}
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add ("<><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Lists extension-stripped names behind the right-aligned size key.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareFileExtensSortSize( )
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileInfo[] sh_fi       = sh_diri.GetFiles();
					sh_diri.ToString ();
					string sh_Spatii = "                                                                                                                                                                                                                                                                ";
					int sh_LungimeCheie;
					string sh_CheieSortare;
					foreach ( FileInfo sh_f in sh_fi ) 
					{ 
						sh_LungimeCheie = sh_f.Length.ToString().Length;
						sh_CheieSortare = sh_Spatii.Substring(1, 20-sh_LungimeCheie)+sh_f.Length.ToString();			
						if (sh_f.Extension.ToString () != "")
						{
							sh_ListaLinii.Add (sh_CheieSortare + Path.ChangeExtension(sh_f.Name.ToString(), null) );
						}
						else
						{
							sh_ListaLinii.Add (sh_CheieSortare + sh_f.Name.ToString().Trim() );
						}
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add ("<><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Lists extension-stripped names behind the creation timestamp key.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareFileExtensSortData( )
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileInfo[] sh_fi       = sh_diri.GetFiles();
					sh_diri.ToString ();
					string sh_stringul1,sh_stringul2,sh_stringul3,sh_stringul4,sh_stringul5,sh_stringul6,sh_CheieData;
					foreach ( FileInfo sh_f in sh_fi ) 
					{ 
						sh_stringul1 = sh_f.CreationTime.Year.ToString ();
						sh_stringul2 = "00";
						sh_stringul3 = "00";
						sh_stringul4 = "00";
						sh_stringul5 = "00";
						sh_stringul6 = "00";
						
						if (sh_f.CreationTime.Month < 10) {sh_stringul2 = "0"+sh_f.CreationTime.Month.ToString ();}
						else {sh_stringul2 = sh_f.CreationTime.Month.ToString ();}
						if (sh_f.CreationTime.Day < 10) {sh_stringul3 = "0"+sh_f.CreationTime.Day.ToString ();}
						else {sh_stringul3 = sh_f.CreationTime.Day.ToString ();}
						if (sh_f.CreationTime.Hour < 10) {sh_stringul4 = "0"+sh_f.CreationTime.Hour.ToString ();}
						else {sh_stringul4 = sh_f.CreationTime.Hour.ToString ();}
						if (sh_f.CreationTime.Minute < 10) {sh_stringul5 = "0"+sh_f.CreationTime.Minute.ToString ();}
						else {sh_stringul5 = sh_f.CreationTime.Minute.ToString ();}
						if (sh_f.CreationTime.Second < 10) {sh_stringul6 = "0"+sh_f.CreationTime.Second.ToString ();}
						else {sh_stringul6 = sh_f.CreationTime.Second.ToString ();}
						
						sh_CheieData = sh_stringul1+sh_stringul2+sh_stringul3+sh_stringul4+sh_stringul5+sh_stringul6;
						
						if (sh_f.Extension.ToString () != "")
						{
							sh_ListaLinii.Add ( sh_CheieData + Path.ChangeExtension(sh_f.Name.ToString(), null) );
						}
						else
						{
							sh_ListaLinii.Add ( sh_CheieData + sh_f.Name.ToString().Trim() );
						}
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add ("<><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Builds the four-column layout for names shown without their extension. The name
				/// column is as wide as the longest full name plus 2, not plus 5. A stripped name
				/// is followed by as many spaces as its extension had characters, so it still fills
				/// the width of the full name and lines up with files that have no extension.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareFileExtensComplet( )
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileInfo[] sh_fi       = sh_diri.GetFiles();
					sh_diri.ToString ();
					string sh_Spatii = "                                                                                                                                                                                                                                                                ";
					int sh_LatimeNume,sh_LatimeAtribute,sh_LatimeMarime;
					sh_LatimeNume = 0; sh_LatimeAtribute = 0; sh_LatimeMarime = 0;
					int sh_ln1,sh_ln2,sh_ln3;
					foreach ( FileInfo sh_f in sh_fi ) 
					{
						sh_ln1 = sh_f.Name.ToString().Trim().Length;
						if (sh_ln1 > sh_LatimeNume )
						{
							sh_LatimeNume = sh_ln1;
						}
						// Attribute text is trimmed both when measured and when written, so the
						// two lengths agree.
						sh_ln2 = sh_f.Attributes.ToString ().Trim().Length;
						if (sh_ln2 > sh_LatimeAtribute )
						{
							sh_LatimeAtribute = sh_ln2;
						}
						sh_ln3 = sh_f.Length.ToString ().Trim().Length;
						if (sh_ln3 > sh_LatimeMarime) sh_LatimeMarime = sh_ln3;
					}
					
					// Example: "notes.txt" (9) and "readme" (6) give a width of 11. "notes" gets 4
					// spaces for its ".txt", then "+-+-+" and 2 spaces; "readme" gets "+-+-+" and
					// 5 spaces; both reach the attributes after 16 characters.
					sh_LatimeNume = sh_LatimeNume + 2;
					sh_LatimeAtribute = sh_LatimeAtribute + 5;
					sh_LatimeMarime = sh_LatimeMarime + 5;
					
					foreach ( FileInfo sh_f in sh_fi ) 
					{ 
							if (sh_f.Extension.ToString () != "")
							{
								// The pad after the marker is computed from the full trimmed name,
								// not the stripped one, because the extension-length spaces before
								// the marker already restore the full name's width.
								sh_ListaLinii.Add (Path.ChangeExtension(sh_f.Name.ToString().Trim(), null)+sh_Spatii.Substring (1, sh_f.Extension.ToString().Length)+"+-+-+"+sh_Spatii.Substring (1, sh_LatimeNume - sh_f.Name.ToString().Trim().Length) + sh_f.Attributes.ToString ().Trim () + "+-+-+"+sh_Spatii.Substring(1, sh_LatimeAtribute-sh_f.Attributes.ToString ().Trim().Length)+ sh_f.CreationTime + "-+-+-" +sh_Spatii.Substring (1, sh_LatimeMarime - sh_f.Length.ToString().Trim().Length)+ sh_f.Length.ToString () + " Bytes" );
							}
							else
							{
								sh_ListaLinii.Add (sh_f.Name.ToString().Trim()+"+-+-+"+sh_Spatii.Substring (1, sh_LatimeNume - sh_f.Name.ToString().Trim().Length) + sh_f.Attributes.ToString ().Trim () + "+-+-+"+sh_Spatii.Substring(1, sh_LatimeAtribute-sh_f.Attributes.ToString ().Trim().Length)+ sh_f.CreationTime + "-+-+-" +sh_Spatii.Substring (1, sh_LatimeMarime - sh_f.Length.ToString().Trim().Length)+ sh_f.Length.ToString () + " Bytes" );
							}
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add ("<><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Uses the extension-stripped four-column layout behind the 20-character extension
				/// key, which keeps the removed extension in each line.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareFileExtensCompletSortExtens( )
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileInfo[] sh_fi       = sh_diri.GetFiles();
					sh_diri.ToString ();
					string sh_Spatii = "                                                                                                                                                                                                                                                                ";
					int sh_LatimeNume,sh_LatimeAtribute,sh_LatimeMarime;
					sh_LatimeNume = 0; sh_LatimeAtribute = 0; sh_LatimeMarime = 0;
					int sh_ln1,sh_ln2,sh_ln3;
					foreach ( FileInfo sh_f in sh_fi ) 
					{
						sh_ln1 = sh_f.Name.ToString().Trim().Length;
						if (sh_ln1 > sh_LatimeNume )
						{
							sh_LatimeNume = sh_ln1;
						}
						sh_ln2 = sh_f.Attributes.ToString ().Trim().Length;
						if (sh_ln2 > sh_LatimeAtribute )
						{
							sh_LatimeAtribute = sh_ln2;
						}
						sh_ln3 = sh_f.Length.ToString ().Trim().Length;
						if (sh_ln3 > sh_LatimeMarime) sh_LatimeMarime = sh_ln3;
					}
					
					sh_LatimeNume = sh_LatimeNume + 2;
					sh_LatimeAtribute = sh_LatimeAtribute + 5;
					sh_LatimeMarime = sh_LatimeMarime + 5;
					int sh_LungimeCheie;
					string sh_CheieSortare;
					foreach ( FileInfo sh_f in sh_fi ) 
					{ 
						sh_LungimeCheie = sh_f.Extension.ToString().Length;
						sh_CheieSortare = sh_f.Extension.ToString()+sh_Spatii.Substring (1, 20- sh_LungimeCheie);
							if (sh_f.Extension.ToString () != "")
							{
								sh_ListaLinii.Add (sh_CheieSortare + Path.ChangeExtension(sh_f.Name.ToString().Trim(), null)+sh_Spatii.Substring (1, sh_f.Extension.ToString().Length)+"+-+-+"+sh_Spatii.Substring (1, sh_LatimeNume - sh_f.Name.ToString().Trim().Length) + sh_f.Attributes.ToString ().Trim () + "+-+-+"+sh_Spatii.Substring(1, sh_LatimeAtribute-sh_f.Attributes.ToString ().Trim().Length)+ sh_f.CreationTime + "-+-+-" +sh_Spatii.Substring (1, sh_LatimeMarime - sh_f.Length.ToString().Trim().Length)+ sh_f.Length.ToString () + " Bytes" );
							}else{
								sh_ListaLinii.Add (sh_CheieSortare + sh_f.Name.ToString().Trim()+"+-+-+"+sh_Spatii.Substring (1, sh_LatimeNume - sh_f.Name.ToString().Trim().Length) + sh_f.Attributes.ToString ().Trim () + "+-+-+"+sh_Spatii.Substring(1, sh_LatimeAtribute-sh_f.Attributes.ToString ().Trim().Length)+ sh_f.CreationTime + "-+-+-" +sh_Spatii.Substring (1, sh_LatimeMarime - sh_f.Length.ToString().Trim().Length)+ sh_f.Length.ToString () + " Bytes" );
							}
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add ("<><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Uses the extension-stripped four-column layout behind the right-aligned size
				/// key.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareFileExtensCompletSortSize( )
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileInfo[] sh_fi       = sh_diri.GetFiles();
					sh_diri.ToString ();
					string sh_Spatii = "                                                                                                                                                                                                                                                                ";
					int sh_LatimeNume,sh_LatimeAtribute,sh_LatimeMarime;
					sh_LatimeNume = 0; sh_LatimeAtribute = 0; sh_LatimeMarime = 0;
					int sh_ln1,sh_ln2,sh_ln3;
					foreach ( FileInfo sh_f in sh_fi ) 
					{
						sh_ln1 = sh_f.Name.ToString().Trim().Length;
						if (sh_ln1 > sh_LatimeNume )
						{
							sh_LatimeNume = sh_ln1;
						}
						sh_ln2 = sh_f.Attributes.ToString ().Trim().Length;
						if (sh_ln2 > sh_LatimeAtribute )
						{
							sh_LatimeAtribute = sh_ln2;
						}
						sh_ln3 = sh_f.Length.ToString ().Trim().Length;
						if (sh_ln3 > sh_LatimeMarime) sh_LatimeMarime = sh_ln3;
					}
					
					sh_LatimeNume = sh_LatimeNume + 2;
					sh_LatimeAtribute = sh_LatimeAtribute + 5;
					sh_LatimeMarime = sh_LatimeMarime + 5;
					int sh_LungimeCheie;
					string sh_CheieSortare;
					foreach ( FileInfo sh_f in sh_fi ) 
					{ 
						sh_LungimeCheie = sh_f.Length.ToString().Length;
						sh_CheieSortare = sh_Spatii.Substring (1, 20- sh_LungimeCheie)+sh_f.Length.ToString();
							if (sh_f.Extension.ToString () != "")
							{
								sh_ListaLinii.Add (sh_CheieSortare + Path.ChangeExtension(sh_f.Name.ToString().Trim(), null)+sh_Spatii.Substring (1, sh_f.Extension.ToString().Length)+"+-+-+"+sh_Spatii.Substring (1, sh_LatimeNume - sh_f.Name.ToString().Trim().Length) + sh_f.Attributes.ToString ().Trim () + "+-+-+"+sh_Spatii.Substring(1, sh_LatimeAtribute-sh_f.Attributes.ToString ().Trim().Length)+ sh_f.CreationTime + "-+-+-" +sh_Spatii.Substring (1, sh_LatimeMarime - sh_f.Length.ToString().Trim().Length)+ sh_f.Length.ToString () + " Bytes" );
							}else{
								sh_ListaLinii.Add (sh_CheieSortare + sh_f.Name.ToString().Trim()+"+-+-+"+sh_Spatii.Substring (1, sh_LatimeNume - sh_f.Name.ToString().Trim().Length) + sh_f.Attributes.ToString ().Trim () + "+-+-+"+sh_Spatii.Substring(1, sh_LatimeAtribute-sh_f.Attributes.ToString ().Trim().Length)+ sh_f.CreationTime + "-+-+-" +sh_Spatii.Substring (1, sh_LatimeMarime - sh_f.Length.ToString().Trim().Length)+ sh_f.Length.ToString () + " Bytes" );
							}
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add ("<><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Uses the extension-stripped four-column layout behind the creation timestamp
				/// key.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareFileExtensCompletSortData( )
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileInfo[] sh_fi       = sh_diri.GetFiles();
					sh_diri.ToString ();
					string sh_Spatii = "                                                                                                                                                                                                                                                                ";
					int sh_LatimeNume,sh_LatimeAtribute,sh_LatimeMarime;
					sh_LatimeNume = 0; sh_LatimeAtribute = 0; sh_LatimeMarime = 0;
					int sh_ln1,sh_ln2,sh_ln3;
					foreach ( FileInfo sh_f in sh_fi ) 
					{
						sh_ln1 = sh_f.Name.ToString().Trim().Length;
						if (sh_ln1 > sh_LatimeNume )
						{
							sh_LatimeNume = sh_ln1;
						}
						sh_ln2 = sh_f.Attributes.ToString ().Trim().Length;
						if (sh_ln2 > sh_LatimeAtribute )
						{
							sh_LatimeAtribute = sh_ln2;
						}
						sh_ln3 = sh_f.Length.ToString ().Trim().Length;
						if (sh_ln3 > sh_LatimeMarime) sh_LatimeMarime = sh_ln3;
					}
					
					sh_LatimeNume = sh_LatimeNume + 2;
					sh_LatimeAtribute = sh_LatimeAtribute + 5;
					sh_LatimeMarime = sh_LatimeMarime + 5;
					string sh_stringul1,sh_stringul2,sh_stringul3,sh_stringul4,sh_stringul5,sh_stringul6,sh_CheieData;
					foreach ( FileInfo sh_f in sh_fi ) 
					{ 
						sh_stringul1 = sh_f.CreationTime.Year.ToString ();
						sh_stringul2 = "00";
						sh_stringul3 = "00";
						sh_stringul4 = "00";
						sh_stringul5 = "00";
						sh_stringul6 = "00";
						
						if (sh_f.CreationTime.Month < 10) {sh_stringul2 = "0"+sh_f.CreationTime.Month.ToString ();}
						else {sh_stringul2 = sh_f.CreationTime.Month.ToString ();}
						if (sh_f.CreationTime.Day < 10) {sh_stringul3 = "0"+sh_f.CreationTime.Day.ToString ();}
						else {sh_stringul3 = sh_f.CreationTime.Day.ToString ();}
						if (sh_f.CreationTime.Hour < 10) {sh_stringul4 = "0"+sh_f.CreationTime.Hour.ToString ();}
						else {sh_stringul4 = sh_f.CreationTime.Hour.ToString ();}
						if (sh_f.CreationTime.Minute < 10) {sh_stringul5 = "0"+sh_f.CreationTime.Minute.ToString ();}
						else {sh_stringul5 = sh_f.CreationTime.Minute.ToString ();}
						if (sh_f.CreationTime.Second < 10) {sh_stringul6 = "0"+sh_f.CreationTime.Second.ToString ();}
						else {sh_stringul6 = sh_f.CreationTime.Second.ToString ();}
						
						sh_CheieData = sh_stringul1+sh_stringul2+sh_stringul3+sh_stringul4+sh_stringul5+sh_stringul6;
						
							if (sh_f.Extension.ToString () != "")
							{
								sh_ListaLinii.Add (sh_CheieData + Path.ChangeExtension(sh_f.Name.ToString().Trim(), null)+sh_Spatii.Substring (1, sh_f.Extension.ToString().Length)+"+-+-+"+sh_Spatii.Substring (1, sh_LatimeNume - sh_f.Name.ToString().Trim().Length) + sh_f.Attributes.ToString ().Trim () + "+-+-+"+sh_Spatii.Substring(1, sh_LatimeAtribute-sh_f.Attributes.ToString ().Trim().Length)+ sh_f.CreationTime + "-+-+-" +sh_Spatii.Substring (1, sh_LatimeMarime - sh_f.Length.ToString().Trim().Length)+ sh_f.Length.ToString () + " Bytes" );
							}else{
								sh_ListaLinii.Add (sh_CheieData + sh_f.Name.ToString().Trim()+"+-+-+"+sh_Spatii.Substring (1, sh_LatimeNume - sh_f.Name.ToString().Trim().Length) + sh_f.Attributes.ToString ().Trim () + "+-+-+"+sh_Spatii.Substring(1, sh_LatimeAtribute-sh_f.Attributes.ToString ().Trim().Length)+ sh_f.CreationTime + "-+-+-" +sh_Spatii.Substring (1, sh_LatimeMarime - sh_f.Length.ToString().Trim().Length)+ sh_f.Length.ToString () + " Bytes" );
							}
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add ("<><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Lists full paths with the file's last extension removed. ChangeExtension acts
				/// only on the final path segment, so dots in folder names are left alone.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareFileExtensFullPath( )
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileInfo[] sh_fi       = sh_diri.GetFiles();
					sh_diri.ToString ();
					foreach ( FileInfo sh_f in sh_fi ) 
					{ 
						if (sh_f.Extension.ToString () != "")
						{
							sh_ListaLinii.Add (Path.ChangeExtension(sh_f.FullName.ToString().Trim(), null) );
						}
						else
						{
							sh_ListaLinii.Add (sh_f.FullName.ToString().Trim() );
						}
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add ("<><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Lists extension-stripped full paths behind the 20-character extension key.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareFileExtensFullPathSortExtens( )
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileInfo[] sh_fi       = sh_diri.GetFiles();
					sh_diri.ToString ();
					string sh_Spatii = "                                                                                                                                                                                                                                                                ";
					int sh_LungimeCheie;
					string sh_CheieSortare;
					foreach ( FileInfo sh_f in sh_fi ) 
					{ 
						sh_LungimeCheie = sh_f.Extension.ToString().Length;
						sh_CheieSortare = sh_f.Extension.ToString()+sh_Spatii.Substring (1, 20- sh_LungimeCheie);						
						if (sh_f.Extension.ToString () != "")
						{
							sh_ListaLinii.Add (sh_CheieSortare + Path.ChangeExtension(sh_f.FullName.ToString().Trim(), null) );
						}
						else
						{
							sh_ListaLinii.Add (sh_CheieSortare + sh_f.FullName.ToString().Trim() );
						}
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add ("<><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Lists extension-stripped full paths behind the right-aligned size key.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareFileExtensFullPathSortSize( )
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileInfo[] sh_fi       = sh_diri.GetFiles();
					sh_diri.ToString ();
					string sh_Spatii = "                                                                                                                                                                                                                                                                ";
					int sh_LungimeCheie;
					string sh_CheieSortare;
					foreach ( FileInfo sh_f in sh_fi ) 
					{ 
						sh_LungimeCheie = sh_f.Length.ToString().Length;
						sh_CheieSortare = sh_Spatii.Substring(1, 20-sh_LungimeCheie)+sh_f.Length.ToString();			
						if (sh_f.Extension.ToString () != "")
						{
							sh_ListaLinii.Add (sh_CheieSortare + Path.ChangeExtension(sh_f.FullName.ToString().Trim(), null) );
						}
						else
						{
							sh_ListaLinii.Add (sh_CheieSortare + sh_f.FullName.ToString().Trim() );
						}
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add ("<><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Lists extension-stripped full paths behind the creation timestamp key.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareFileExtensFullPathSortData( )
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileInfo[] sh_fi       = sh_diri.GetFiles();
					sh_diri.ToString ();
					string sh_stringul1,sh_stringul2,sh_stringul3,sh_stringul4,sh_stringul5,sh_stringul6,sh_CheieData;
					foreach ( FileInfo sh_f in sh_fi ) 
					{ 
						sh_stringul1 = sh_f.CreationTime.Year.ToString ();
						sh_stringul2 = "00";
						sh_stringul3 = "00";
						sh_stringul4 = "00";
						sh_stringul5 = "00";
						sh_stringul6 = "00";
						
						if (sh_f.CreationTime.Month < 10) {sh_stringul2 = "0"+sh_f.CreationTime.Month.ToString ();}
						else {sh_stringul2 = sh_f.CreationTime.Month.ToString ();}
						if (sh_f.CreationTime.Day < 10) {sh_stringul3 = "0"+sh_f.CreationTime.Day.ToString ();}
						else {sh_stringul3 = sh_f.CreationTime.Day.ToString ();}
						if (sh_f.CreationTime.Hour < 10) {sh_stringul4 = "0"+sh_f.CreationTime.Hour.ToString ();}
						else {sh_stringul4 = sh_f.CreationTime.Hour.ToString ();}
						if (sh_f.CreationTime.Minute < 10) {sh_stringul5 = "0"+sh_f.CreationTime.Minute.ToString ();}
						else {sh_stringul5 = sh_f.CreationTime.Minute.ToString ();}
						if (sh_f.CreationTime.Second < 10) {sh_stringul6 = "0"+sh_f.CreationTime.Second.ToString ();}
						else {sh_stringul6 = sh_f.CreationTime.Second.ToString ();}
						
						sh_CheieData = sh_stringul1+sh_stringul2+sh_stringul3+sh_stringul4+sh_stringul5+sh_stringul6;
						
						if (sh_f.Extension.ToString () != "")
						{
							sh_ListaLinii.Add ( sh_CheieData + Path.ChangeExtension(sh_f.FullName.ToString().Trim(), null) );
						}
						else
						{
							sh_ListaLinii.Add ( sh_CheieData + sh_f.FullName.ToString().Trim() );
						}
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add ("<><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Uses the extension-stripped four-column layout of sh_PreluareFileExtensComplet,
				/// measured and written with full paths instead of names; the first column's width
				/// is the longest full path plus 2.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareFileExtensFullPathComplet( )
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileInfo[] sh_fi       = sh_diri.GetFiles();
					sh_diri.ToString ();
					string sh_Spatii = "                                                                                                                                                                                                                                                                ";
					int sh_LatimeNume,sh_LatimeAtribute,sh_LatimeMarime;
					sh_LatimeNume = 0; sh_LatimeAtribute = 0; sh_LatimeMarime = 0;
					int sh_ln1,sh_ln2,sh_ln3;
					foreach ( FileInfo sh_f in sh_fi ) 
					{
						sh_ln1 = sh_f.FullName.ToString().Trim().Length;
						if (sh_ln1 > sh_LatimeNume )
						{
							sh_LatimeNume = sh_ln1;
						}
						sh_ln2 = sh_f.Attributes.ToString ().Trim().Length;
						if (sh_ln2 > sh_LatimeAtribute )
						{
							sh_LatimeAtribute = sh_ln2;
						}
						sh_ln3 = sh_f.Length.ToString ().Trim().Length;
						if (sh_ln3 > sh_LatimeMarime) sh_LatimeMarime = sh_ln3;
					}
					
					sh_LatimeNume = sh_LatimeNume + 2;
					sh_LatimeAtribute = sh_LatimeAtribute + 5;
					sh_LatimeMarime = sh_LatimeMarime + 5;
					
					foreach ( FileInfo sh_f in sh_fi ) 
					{ 
							if (sh_f.Extension.ToString () != "")
							{
								// The spaces matching the extension's length restore the full
								// path's width before the marker, so the pad after it, computed
								// from FullName, lines up with paths that have no extension.
								sh_ListaLinii.Add (Path.ChangeExtension(sh_f.FullName.ToString().Trim(), null)+sh_Spatii.Substring (1, sh_f.Extension.ToString().Length)+"+-+-+"+sh_Spatii.Substring (1, sh_LatimeNume - sh_f.FullName.ToString().Trim().Length) + sh_f.Attributes.ToString ().Trim () + "+-+-+"+sh_Spatii.Substring(1, sh_LatimeAtribute-sh_f.Attributes.ToString ().Trim().Length)+ sh_f.CreationTime + "-+-+-" +sh_Spatii.Substring (1, sh_LatimeMarime - sh_f.Length.ToString().Trim().Length)+ sh_f.Length.ToString () + " Bytes" );
							}
							else
							{
								sh_ListaLinii.Add (sh_f.FullName.ToString().Trim()+"+-+-+"+sh_Spatii.Substring (1, sh_LatimeNume - sh_f.FullName.ToString().Trim().Length) + sh_f.Attributes.ToString ().Trim () + "+-+-+"+sh_Spatii.Substring(1, sh_LatimeAtribute-sh_f.Attributes.ToString ().Trim().Length)+ sh_f.CreationTime + "-+-+-" +sh_Spatii.Substring (1, sh_LatimeMarime - sh_f.Length.ToString().Trim().Length)+ sh_f.Length.ToString () + " Bytes" );
							}
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add ("<><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Builds the extension-stripped full-path four-column lines behind the
				/// 20-character extension key.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareFileExtensFullPathCompletSortExtens( )
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileInfo[] sh_fi       = sh_diri.GetFiles();
					sh_diri.ToString ();
					string sh_Spatii = "                                                                                                                                                                                                                                                                ";
					int sh_LatimeNume,sh_LatimeAtribute,sh_LatimeMarime;
					sh_LatimeNume = 0; sh_LatimeAtribute = 0; sh_LatimeMarime = 0;
					int sh_ln1,sh_ln2,sh_ln3;
					foreach ( FileInfo sh_f in sh_fi ) 
					{
						sh_ln1 = sh_f.FullName.ToString().Trim().Length;
						if (sh_ln1 > sh_LatimeNume )
						{
							sh_LatimeNume = sh_ln1;
						}
						sh_ln2 = sh_f.Attributes.ToString ().Trim().Length;
						if (sh_ln2 > sh_LatimeAtribute )
						{
							sh_LatimeAtribute = sh_ln2;
						}
						sh_ln3 = sh_f.Length.ToString ().Trim().Length;
						if (sh_ln3 > sh_LatimeMarime) sh_LatimeMarime = sh_ln3;
					}
					
					sh_LatimeNume = sh_LatimeNume + 2;
					sh_LatimeAtribute = sh_LatimeAtribute + 5;
					sh_LatimeMarime = sh_LatimeMarime + 5;
					int sh_LungimeCheie;
					string sh_CheieSortare;
					foreach ( FileInfo sh_f in sh_fi ) 
					{ 
						sh_LungimeCheie = sh_f.Extension.ToString().Length;
						sh_CheieSortare = sh_f.Extension.ToString()+sh_Spatii.Substring (1, 20- sh_LungimeCheie);
							if (sh_f.Extension.ToString () != "")
							{
								sh_ListaLinii.Add (sh_CheieSortare + Path.ChangeExtension(sh_f.FullName.ToString().Trim(), null)+sh_Spatii.Substring (1, sh_f.Extension.ToString().Length)+"+-+-+"+sh_Spatii.Substring (1, sh_LatimeNume - sh_f.FullName.ToString().Trim().Length) + sh_f.Attributes.ToString ().Trim () + "+-+-+"+sh_Spatii.Substring(1, sh_LatimeAtribute-sh_f.Attributes.ToString ().Trim().Length)+ sh_f.CreationTime + "-+-+-" +sh_Spatii.Substring (1, sh_LatimeMarime - sh_f.Length.ToString().Trim().Length)+ sh_f.Length.ToString () + " Bytes" );
							}else{
								sh_ListaLinii.Add (sh_CheieSortare + sh_f.FullName.ToString().Trim()+"+-+-+"+sh_Spatii.Substring (1, sh_LatimeNume - sh_f.FullName.ToString().Trim().Length) + sh_f.Attributes.ToString ().Trim () + "+-+-+"+sh_Spatii.Substring(1, sh_LatimeAtribute-sh_f.Attributes.ToString ().Trim().Length)+ sh_f.CreationTime + "-+-+-" +sh_Spatii.Substring (1, sh_LatimeMarime - sh_f.Length.ToString().Trim().Length)+ sh_f.Length.ToString () + " Bytes" );
							}
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add ("<><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Builds the extension-stripped full-path four-column lines behind the
				/// right-aligned size key.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareFileExtensFullPathCompletSortSize( )
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileInfo[] sh_fi       = sh_diri.GetFiles();
					sh_diri.ToString ();
					string sh_Spatii = "                                                                                                                                                                                                                                                                ";
					int sh_LatimeNume,sh_LatimeAtribute,sh_LatimeMarime;
					sh_LatimeNume = 0; sh_LatimeAtribute = 0; sh_LatimeMarime = 0;
					int sh_ln1,sh_ln2,sh_ln3;
					foreach ( FileInfo sh_f in sh_fi ) 
					{
						sh_ln1 = sh_f.FullName.ToString().Trim().Length;
						if (sh_ln1 > sh_LatimeNume )
						{
							sh_LatimeNume = sh_ln1;
						}
						sh_ln2 = sh_f.Attributes.ToString ().Trim().Length;
						if (sh_ln2 > sh_LatimeAtribute )
						{
							sh_LatimeAtribute = sh_ln2;
						}
						sh_ln3 = sh_f.Length.ToString ().Trim().Length;
						if (sh_ln3 > sh_LatimeMarime) sh_LatimeMarime = sh_ln3;
					}
					
					sh_LatimeNume = sh_LatimeNume + 2;
					sh_LatimeAtribute = sh_LatimeAtribute + 5;
					sh_LatimeMarime = sh_LatimeMarime + 5;
					int sh_LungimeCheie;
					string sh_CheieSortare;
					foreach ( FileInfo sh_f in sh_fi ) 
					{ 
						sh_LungimeCheie = sh_f.Length.ToString().Length;
						sh_CheieSortare = sh_Spatii.Substring (1, 20- sh_LungimeCheie)+sh_f.Length.ToString();
							if (sh_f.Extension.ToString () != "")
							{
								sh_ListaLinii.Add (sh_CheieSortare + Path.ChangeExtension(sh_f.FullName.ToString().Trim(), null)+sh_Spatii.Substring (1, sh_f.Extension.ToString().Length)+"+-+-+"+sh_Spatii.Substring (1, sh_LatimeNume - sh_f.FullName.ToString().Trim().Length) + sh_f.Attributes.ToString ().Trim () + "+-+-+"+sh_Spatii.Substring(1, sh_LatimeAtribute-sh_f.Attributes.ToString ().Trim().Length)+ sh_f.CreationTime + "-+-+-" +sh_Spatii.Substring (1, sh_LatimeMarime - sh_f.Length.ToString().Trim().Length)+ sh_f.Length.ToString () + " Bytes" );
							}else{
								sh_ListaLinii.Add (sh_CheieSortare + sh_f.FullName.ToString().Trim()+"+-+-+"+sh_Spatii.Substring (1, sh_LatimeNume - sh_f.FullName.ToString().Trim().Length) + sh_f.Attributes.ToString ().Trim () + "+-+-+"+sh_Spatii.Substring(1, sh_LatimeAtribute-sh_f.Attributes.ToString ().Trim().Length)+ sh_f.CreationTime + "-+-+-" +sh_Spatii.Substring (1, sh_LatimeMarime - sh_f.Length.ToString().Trim().Length)+ sh_f.Length.ToString () + " Bytes" );
							}
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add ("<><>"); 
					}
					return sh_ListaLinii;
				}
				
				/// <summary>
				/// Builds the extension-stripped full-path four-column lines behind the creation
				/// timestamp key.
				/// </summary>
				[STAThread]
				public static ArrayList sh_PreluareFileExtensFullPathCompletSortData( )
				{
					DirectoryInfo sh_diri         = new DirectoryInfo (sh_DirectorInit);
					ArrayList     sh_ListaLinii   = new ArrayList ();
					try
					{
					FileInfo[] sh_fi       = sh_diri.GetFiles();
					sh_diri.ToString ();
					string sh_Spatii = "                                                                                                                                                                                                                                                                ";
					int sh_LatimeNume,sh_LatimeAtribute,sh_LatimeMarime;
					sh_LatimeNume = 0; sh_LatimeAtribute = 0; sh_LatimeMarime = 0;
					int sh_ln1,sh_ln2,sh_ln3;
					foreach ( FileInfo sh_f in sh_fi ) 
					{
						sh_ln1 = sh_f.FullName.ToString().Trim().Length;
						if (sh_ln1 > sh_LatimeNume )
						{
							sh_LatimeNume = sh_ln1;
						}
						sh_ln2 = sh_f.Attributes.ToString ().Trim().Length;
						if (sh_ln2 > sh_LatimeAtribute )
						{
							sh_LatimeAtribute = sh_ln2;
						}
						sh_ln3 = sh_f.Length.ToString ().Trim().Length;
						if (sh_ln3 > sh_LatimeMarime) sh_LatimeMarime = sh_ln3;
					}
					
					sh_LatimeNume = sh_LatimeNume + 2;
					sh_LatimeAtribute = sh_LatimeAtribute + 5;
					sh_LatimeMarime = sh_LatimeMarime + 5;
					string sh_stringul1,sh_stringul2,sh_stringul3,sh_stringul4,sh_stringul5,sh_stringul6,sh_CheieData;
					foreach ( FileInfo sh_f in sh_fi ) 
					{ 
						sh_stringul1 = sh_f.CreationTime.Year.ToString ();
						sh_stringul2 = "00";
						sh_stringul3 = "00";
						sh_stringul4 = "00";
						sh_stringul5 = "00";
						sh_stringul6 = "00";
						
						if (sh_f.CreationTime.Month < 10) {sh_stringul2 = "0"+sh_f.CreationTime.Month.ToString ();}
						else {sh_stringul2 = sh_f.CreationTime.Month.ToString ();}
						if (sh_f.CreationTime.Day < 10) {sh_stringul3 = "0"+sh_f.CreationTime.Day.ToString ();}
						else {sh_stringul3 = sh_f.CreationTime.Day.ToString ();}
						if (sh_f.CreationTime.Hour < 10) {sh_stringul4 = "0"+sh_f.CreationTime.Hour.ToString ();}
						else {sh_stringul4 = sh_f.CreationTime.Hour.ToString ();}
						if (sh_f.CreationTime.Minute < 10) {sh_stringul5 = "0"+sh_f.CreationTime.Minute.ToString ();}
						else {sh_stringul5 = sh_f.CreationTime.Minute.ToString ();}
						if (sh_f.CreationTime.Second < 10) {sh_stringul6 = "0"+sh_f.CreationTime.Second.ToString ();}
						else {sh_stringul6 = sh_f.CreationTime.Second.ToString ();}
						
						sh_CheieData = sh_stringul1+sh_stringul2+sh_stringul3+sh_stringul4+sh_stringul5+sh_stringul6;
						
							if (sh_f.Extension.ToString () != "")
							{
								sh_ListaLinii.Add (sh_CheieData + Path.ChangeExtension(sh_f.FullName.ToString().Trim(), null)+sh_Spatii.Substring (1, sh_f.Extension.ToString().Length)+"+-+-+"+sh_Spatii.Substring (1, sh_LatimeNume - sh_f.FullName.ToString().Trim().Length) + sh_f.Attributes.ToString ().Trim () + "+-+-+"+sh_Spatii.Substring(1, sh_LatimeAtribute-sh_f.Attributes.ToString ().Trim().Length)+ sh_f.CreationTime + "-+-+-" +sh_Spatii.Substring (1, sh_LatimeMarime - sh_f.Length.ToString().Trim().Length)+ sh_f.Length.ToString () + " Bytes" );
							}else{
								sh_ListaLinii.Add (sh_CheieData + sh_f.FullName.ToString().Trim()+"+-+-+"+sh_Spatii.Substring (1, sh_LatimeNume - sh_f.FullName.ToString().Trim().Length) + sh_f.Attributes.ToString ().Trim () + "+-+-+"+sh_Spatii.Substring(1, sh_LatimeAtribute-sh_f.Attributes.ToString ().Trim().Length)+ sh_f.CreationTime + "-+-+-" +sh_Spatii.Substring (1, sh_LatimeMarime - sh_f.Length.ToString().Trim().Length)+ sh_f.Length.ToString () + " Bytes" );
							}
					}
					}
					catch 
					{ 
						sh_ListaLinii.Add ("<><>"); 
					}
					return sh_ListaLinii;
				}
	}
}
