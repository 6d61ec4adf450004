/*
 * Holds file-system helpers that create missing folders, move files, and empty directories.
 * MoveFile calls CreateDirIfNotExists first, so the target folder exists before the move.
 */
using TELVIRIX.Common;

namespace TELVIRIX.IO;

internal static class Storage
{
    internal static void MoveFile(string sourcePath, string destinationPath,  bool overwriteIfExists = true)
    {
        // A path with no directory part, such as a root, gives null here and throws.
        CreateDirIfNotExists(Path.GetDirectoryName(destinationPath) ?? throw new InvalidOperationException());
        // If the file exists and overwriteIfExists is false, File.Move below throws.
        if (File.Exists(destinationPath) & overwriteIfExists)
        {
            File.Delete(destinationPath);
        }
        File.Move(sourcePath, destinationPath);
    }

    internal static void CreateDirIfNotExists(string destinationPath)
    {
        DirectoryInfo destination = new(destinationPath);
        if (!destination.Exists)
        {
            Directory.CreateDirectory(destination.FullName);
        }
    }

    internal static void ClearDirectory(string path, bool removeDir = false)
    {
        try
        {
            DirectoryInfo di = new(path);

            foreach (FileInfo file in di.GetFiles())
            {
                file.Delete();
            }
            foreach (DirectoryInfo dir in di.GetDirectories())
            {
                dir.Delete(true);
            }

            if (removeDir)
            {
                Directory.Delete(path);
            }
        }
        catch (Exception)
        {
            // Failures are only logged, and files deleted before the error stay deleted.
            Logger.Error($"Error at ClearDirectory - {path}");
        }
    }
}
