using System;

namespace eTaxGo.Core.Domain.Models;

/// <summary>
/// Name is computed once from the constructor path, so assigning Path later does not update Name.
/// </summary>
public class StorageFileInfo(string path)
{
    /// <summary>
    /// Path to the file in the underlying file system.
    /// </summary>
    public string Path { get; set; } = path;

    /// <summary>
    /// The file name, e.g. <c>file.txt</c> on Windows.
    /// </summary>
    public string Name { get; set; } = System.IO.Path.GetFileName(path);

    /// <summary>
    /// The file name without the extension, e.g. <c>file</c> when Name is equal to <c>file.txt</c> on Windows.
    /// </summary>
    public string FileNameWithoutExtension => System.IO.Path.GetFileNameWithoutExtension(Name);

    /// <summary>
    /// Derived from Name, not Path; includes the leading dot, e.g. ".txt", and is empty when there
    /// is none.
    /// </summary>
    public string FileExtension => System.IO.Path.GetExtension(Name);
    public ReadOnlyMemory<byte> Content { get; set; }
    /// <summary>
    /// Set on its own, apart from Content, so the two values can differ.
    /// </summary>
    public long Length { get; set; }
}
