/*
 * File and folder pickers that can start in a given directory, plus opening a folder in Explorer.
 */
using System.Collections.Generic;

namespace ZALSAREL.Windowing;

public interface IFileDialog
{
    IEnumerable<string> OpenFilePickerDialog(string startingDirectory = null, bool allowMultipleFiles = false);
    string OpenFolderPickerDialog(string startingDirectory = null);
    bool OpenFolderInExplorer(string folderPath);
}
