/*
 * Names for a file list and its path, name, size, modification and extension fields.
 */
using System;

namespace BeldeRio.LocalMedia
{
    /// <summary>
    /// Enum tableFilesList
    /// </summary>
    public enum tableFilesList
    {
        FILESLIST,
        fullPath,
        name,         
        FileLenght,
        Modified,
        Extension
    }
}
