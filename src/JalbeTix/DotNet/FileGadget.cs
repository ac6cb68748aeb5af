/*
 * Static helpers for file-system work: they gather file paths from a folder tree, copy, delete or
 * re-extend those files, copy a whole directory tree, and find a file by walking up a directory
 * path. GetAllFiles collects the paths, and CopyFiles, DeleteFiles and RenameFileExtensions each
 * call it first and then act on the list it fills. IsSystemDirectory decides which folders are
 * skipped, both in GetAllFiles and in CopyDirectory. The methods keep no state between calls.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Text;

namespace JalbeTix.DotNet
{
  internal class FileGadget
  {
    /// <summary>
    /// Returns true when an ASCII round trip changes the path, which happens when the path holds
    /// any character outside ASCII, because the ASCII encoder replaces such characters.
    /// </summary>
    public static bool IsIncludedTwoByteChars( string path )
    {
      return ( string.Compare( ConvertEncoding( path, Encoding.UTF8 ), path, false ) != 0 );
    }

    /// <summary>
    /// Appends to the caller's list instead of returning a new one, and recurses depth first: each
    /// folder's own files are added before its subfolders are visited. The system-folder check also
    /// applies to the starting folder, so a root whose name starts with '.' yields nothing unless
    /// system folders are enabled.
    /// </summary>
    public static void GetAllFiles( string folder, string searchPattern, ref ArrayList files, bool isEnabledSubdirectory, bool isEnabledSystemDirectory )
    {
      if( ( isEnabledSystemDirectory == false ) && IsSystemDirectory( folder ) )
      {
        return;
      }

      files.AddRange( Directory.GetFiles( folder, searchPattern ) );
      
      if( isEnabledSubdirectory )
      {
        foreach( var subDirectory in Directory.GetDirectories( folder ) )
        {
          GetAllFiles( subDirectory, searchPattern, ref files, isEnabledSubdirectory, isEnabledSystemDirectory );
        }
      }
    }
    
    public static void CopyFiles( string sourceDirectory, string destinationDirectory, string searchPattern, bool isEnabledSubdirectory, bool isEnabledSystemDirectory )
    {
      var files = new ArrayList();

      GetAllFiles( sourceDirectory, searchPattern, ref files, isEnabledSubdirectory, isEnabledSystemDirectory );

      foreach( string sourceFileName in files )
      {
        // Source subfolders are not recreated, so every match lands directly in the destination
        // folder; when two source files share a name, the one copied later replaces the earlier
        // one.
        var destinationFileName = destinationDirectory + @"\" + Path.GetFileName( sourceFileName );
        if( File.Exists( destinationFileName ) )
        {
          // File.Copy without an overwrite flag throws when the target exists, so any existing
          // copy is removed first.
          File.Delete( destinationFileName );
        }
        
        File.Copy( sourceFileName, destinationFileName );
      }
    }
    
    public static void DeleteFiles( string directory, string searchPattern, bool isEnabledSubdirectory, bool isEnabledSystemDirectory )
    {
      var files = new ArrayList();

      GetAllFiles( directory, searchPattern, ref files, isEnabledSubdirectory, isEnabledSystemDirectory );

      foreach( string fileName in files )
      {
        // Paths that no longer exist when their turn comes are skipped instead of being deleted.
        if( File.Exists( fileName ) )
        {
          File.Delete( fileName );
        }
      }
    }
    
    public static void DeleteAllFiles( string directory, bool isEnabledSubdirectory, bool isEnabledSystemDirectory )
    {
      DeleteFiles( directory, "*.*" , isEnabledSubdirectory, isEnabledSystemDirectory );
    }
    
    public static string ExecutableApplicationPath()
    {
      var assembly = Assembly.GetEntryAssembly();
      // GetEntryAssembly can return null, for example when there is no managed entry point; an
      // empty string is returned then.
      if( assembly == null )
      {
        return string.Empty;
      }

      return Path.GetDirectoryName( assembly.Location );
    }

    /// <summary>
    /// Mirrors the source tree into the destination and overwrites files that already exist.
    /// Attributes are copied from the source folder only when the destination folder has to be
    /// created. The system-folder filter is applied to subfolders only, never to the source root
    /// itself.
    /// </summary>
    public static void CopyDirectory( string sourceDirName, string destDirName, bool isEnabledSystemDirectory )
    {
      if( !Directory.Exists( destDirName ) )
      {
        Directory.CreateDirectory( destDirName );
        File.SetAttributes( destDirName, File.GetAttributes( sourceDirName ) );
      }

      // The trailing separator lets file and folder names be appended below by plain
      // concatenation.
      if( destDirName[destDirName.Length - 1] != Path.DirectorySeparatorChar )
      {
        destDirName = destDirName + Path.DirectorySeparatorChar;
      }
        
      // Files
      string[] files = Directory.GetFiles( sourceDirName );
      foreach( string file in files )
      {
        File.Copy( file, destDirName + Path.GetFileName( file ), true );
      }

      // Folder
      string[] directories = Directory.GetDirectories( sourceDirName );
      foreach( string folder in directories )
      {
        if( ( isEnabledSystemDirectory == false ) && IsSystemDirectory( folder ) )
        {
          continue;
        }
        
        CopyDirectory( folder, destDirName + Path.GetFileName( folder ), isEnabledSystemDirectory );
      }
    }
    
    /// <summary>
    /// Each file matching "*." plus sourceExtension is copied to the same folder under the new
    /// extension, overwriting any existing target; for example, "a.txt" with "txt" and "bak"
    /// becomes "a.bak". The original is deleted only when asked, and system folders are always
    /// skipped here.
    /// </summary>
    public static void RenameFileExtensions( string sourceDirectory, string sourceExtension, string destinationExtension,bool isEnabledSubdirectory, bool isToDeleteOriginal )
    {
      var sourceFiles = new ArrayList();
      
      GetAllFiles( sourceDirectory, "*." + sourceExtension, ref sourceFiles, isEnabledSubdirectory, false );
      
      foreach( string sourceFile in sourceFiles )
      {
        var destinationFile = Path.GetDirectoryName( sourceFile ) + @"\" + Path.GetFileNameWithoutExtension( sourceFile ) + "." + destinationExtension;
        File.Copy( sourceFile, destinationFile, true );
        
        if( isToDeleteOriginal )
        {
          File.Delete( sourceFile );
        }
      }
    }

    /// <summary>
    /// Walks from directoryName up toward rootDirectoryName, testing for fileName in each folder
    /// from the deepest one upward, and returns the first path that exists or null. Example: root
    /// "C:\a" has 2 segments and "C:\a\b\c" has 4, so it tries "C:\a\b\c\f", then "C:\a\b\f", then
    /// "C:\a\f". If directoryName has fewer segments than the root, nothing is tried.
    /// </summary>
    public static string SearchFileInDirectory( string rootDirectoryName, string directoryName, string fileName )
    {
      var rootDirectories = rootDirectoryName.Split( Path.DirectorySeparatorChar );
      
      var directories = directoryName.Split( Path.DirectorySeparatorChar );
      var directorie = string.Empty;
      for( int index = rootDirectories.Length, length = directories.Length; index <= length; length-- )
      {
        var sb = new StringBuilder();
        for( int index2 = 0; index2 < length; index2++ )
        {
          sb.Append( directories[index2] );
          sb.Append( @"\" );
        }
        
        directorie = sb.ToString() + fileName;
        
        if( File.Exists( directorie ) )
        {
          return directorie;
        }
      }
      
      return null;
    }
    
    private static bool IsSystemDirectory( string directory )
    {
      // Checks only the last path segment, so a folder whose own name starts with '.' counts.
      var name = Path.GetFileName( directory );
      return ( name.IndexOf( "." ) == 0 ) && ( name != "." ) && ( name != ".." );
    }
    
    private static string ConvertEncoding(string src, Encoding destEnc)
    {
      var srcBytes = Encoding.ASCII.GetBytes( src );
      var destBytes = Encoding.Convert( Encoding.ASCII, destEnc, srcBytes ); 

      return destEnc.GetString( destBytes );
    }

  }
}
