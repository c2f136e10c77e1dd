using eTaxGo.Domain.Core.Models;
using Microsoft.AspNetCore.Http;
using Org.BouncyCastle.Bcpg.OpenPgp;
using System.IO;

namespace eTaxGo.Core.Domain.Interfaces;
/// <summary>
/// Async counterpart of System.IO file operations, plus encryption, PGP copying and integrity
/// checks.
/// </summary>
public interface IFileService
{
    /// <summary>
    /// A null encoding leaves the choice of encoding to the implementation.
    /// </summary>
    Task AppendAllLinesAsync(string path, IEnumerable<string> contents, System.Text.Encoding? encoding = null, CancellationToken cancellationToken = default);
    Task AppendAllTextAsync(string path, string? contents, System.Text.Encoding? encoding = null, CancellationToken cancellationToken = default);
    Task<bool> ExistsAsync(string path);
    Task<byte[]> ReadAllBytesAsync(string path, CancellationToken cancellationToken = default);
    Task<string> ReadAllTextAsync(string path, System.Text.Encoding? encoding = null, CancellationToken cancellationToken = default);
    Task WriteAllBytesAsync(string path, byte[] bytes, CancellationToken cancellationToken = default);
    Task WriteAllLinesAsync(string path, IEnumerable<string> contents, System.Text.Encoding? encoding = null, CancellationToken cancellationToken = default);
    Task WriteAllTextAsync(string path, string? contents, System.Text.Encoding? encoding = null, CancellationToken cancellationToken = default);
    Task CreateDirectoryAsync(string path);
    /// <summary>
    /// Synchronous counterpart of ExistsAsync.
    /// </summary>
    bool Exists(string path);
    /// <summary>
    /// Encrypts the file at filePath.
    /// </summary>
    Task SimpleEncryptAsync(string filePath);
    /// <summary>
    /// The caller owns the returned stream and must dispose it.
    /// </summary>
    Task<MemoryStream> SimpleDecryptAsync(string filePath);
    /// <summary>
    /// When deferRetryOnFailure is set, a failed copy may be retried later instead of failing the
    /// call.
    /// </summary>
    Task CopyAsync(string source, string destination, bool overwrite = false, bool deferRetryOnFailure = false);
    /// <summary>
    /// Copies using the given key pair and PGP public key, so the destination can differ from the
    /// source bytes. A null storageService falls back to the default storage.
    /// </summary>
    Task CopyFileAsync(string source, string destination, KeyPair keyPair, PgpPublicKey pgpPublicKey, IStorageService? storageService = null, bool deferRetryOnFailure = false);
    /// <summary>
    /// Defaults to the top directory only. Pass AllDirectories to search subfolders.
    /// </summary>
    Task<string[]> GetFilesAsync(string path, string searchPattern, SearchOption searchOption = SearchOption.TopDirectoryOnly);
    /// <summary>
    /// Synchronous, and returns the size in bytes.
    /// </summary>
    long GetFileSize(string path);

    /// <summary>
    /// Deletes a file or an empty directory.
    /// </summary>
    /// <param name="path">The path to the file or directory to delete.</param>
    /// <returns>A task that represents the asynchronous operation.</returns>
    /// <exception cref="System.IO.IOException">The directory specified by <paramref name="path" /> is not empty.</exception>
    /// <exception cref="System.ArgumentException">
    /// <paramref name="path" /> is an empty string (""), contains only white space, or contains one or more invalid characters. -or-
    /// <paramref name="path" /> refers to a non-file device, such as "con:", "com1:", "lpt1:", etc. in an NTFS environment.
    /// </exception>
    /// <exception cref="System.ArgumentNullException">
    /// <paramref name="path" /> is null.
    /// </exception>
    /// <exception cref="System.NotSupportedException">
    /// <paramref name="path" /> refers to a non-file device, such as "con:", "com1:", "lpt1:", etc. in a non-NTFS environment.
    /// </exception>
    /// <exception cref="System.IO.DirectoryNotFoundException">
    /// The specified path is invalid, (for example, it is on an unmapped drive).
    /// </exception>
    /// <exception cref="UnauthorizedAccessException">
    /// The caller does not have the required permission.
    /// </exception>
    /// <exception cref="FileNotFoundException">
    /// <paramref name="path" /> does not exist.
    /// </exception>
    Task DeleteAsync(string path);
    /// <summary>
    /// Produces the checksum string that VerifyFileIntegrityAsync compares between the source and
    /// destination files.
    /// </summary>
    Task<string> CalculateChecksumAsync(string filePath);
    
    /// <summary>
    /// Verifies file integrity by comparing the byte size and checksum of source file and destination file.
    /// </summary>
    /// <param name="sourceFile">The full path to the source file.</param>
    /// <param name="destinationFile">The full path to the destination file.</param>
    /// <returns>True if the file size and checksum are the same; otherwise False.</returns>
    Task<bool> VerifyFileIntegrityAsync(string sourceFile, string destinationFile);

}
