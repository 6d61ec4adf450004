/*
 * Shows the standard open-file and open-folder dialogs and opens folders in Explorer. Both pickers
 * start in the given directory or the user profile folder, bracket the blocking ShowDialog call
 * with third-party start and stop log entries, and turn a cancelled dialog into an empty result.
 * OpenFolderInExplorer launches explorer.exe through the injected process manager and reports the
 * outcome as a bool instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using ZALSAREL.Logging;
using ZALSAREL.Processes;
using ZALSAREL.Windowing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Win32;

namespace ZALSAREL.Windowing;

public class Win32FileDialog : IFileDialog
{
    private          IServiceProvider _services;
    public Win32FileDialog(IServiceProvider services) {
        _services = services;
        Logger    = _services.GetLogger<Win32FileDialog>();
    }

    private ILogger Logger {
        get;
    }

    private string UserFolder => Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);

    public IEnumerable<string> OpenFilePickerDialog(string? startingDirectory = null,
                                                    bool    allowMultipleFiles = false)
    {
        // The exe filter comes first in the list; RestoreDirectory asks the dialog to put the
        // working directory back afterwards.
        var openFileDialog = new OpenFileDialog()
                             {
                                 InitialDirectory = startingDirectory.OrDefault(UserFolder),
                                 Filter           = @"Exe files (*.exe)|*.exe|All files (*.*)|*.*",
                                 FilterIndex      = 0,
                                 Multiselect      = allowMultipleFiles,
                                 RestoreDirectory = true
                             };

        Logger.ThirdPartyStart("OpenFileDialog", "ShowDialog");
        
        // ShowDialog returns bool?, and ?? binds tighter than ?:, so both null and false give an
        // empty array.
        string[] fileNames = openFileDialog.ShowDialog() ?? false ? openFileDialog.FileNames : [];
        
        Logger.ThirdPartyStop("OpenFileDialog", "ShowDialog");

        return fileNames;
    }

    public string? OpenFolderPickerDialog(string? startingDirectory = null)
    {
        var openFolderDialog = new OpenFolderDialog()
                               {
                                   InitialDirectory = startingDirectory.OrDefault(UserFolder),
                               };

        Logger.ThirdPartyStart("OpenFolderDialog", "ShowDialog");
        
        // Same pattern as the file picker: a cancel yields null instead of a folder name.
        string? path = openFolderDialog.ShowDialog() ?? false ? openFolderDialog.FolderName : null;
        
        Logger.ThirdPartyStop("OpenFolderDialog", "ShowDialog");

        return path;
    }

    public bool OpenFolderInExplorer(string folderPath) {
        try {
            // A missing folder returns false before any process is started.
            if (!Directory.Exists(folderPath))
                return false;

            // The path is wrapped in quotes so a path with spaces reaches Explorer as one
            // argument.
            var processStartInfo = new ProcessStartInfo {
                                                            FileName  = "explorer.exe",
                                                            Arguments = $"\"{folderPath}\""
                                                        };
            IProcessManager processManager= _services.GetRequiredService<IProcessManager>();
            processManager.Start(processStartInfo);
            return true;
        }
        catch {
        }

        // Any exception, including a failed service lookup or process start, ends here as false.
        return false;
    }
}
