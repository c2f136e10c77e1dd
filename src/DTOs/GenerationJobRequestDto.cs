/*
 * Request body naming an e-tax number and a data import path. Both are mandatory: the required
 * modifier forces callers to set them, and [Required] makes validation reject null, empty or
 * whitespace values.
 */
using System.ComponentModel.DataAnnotations;

namespace eTaxGo.Core.Domain.DTOs
{
    public class GenerationJobRequestDto
    {
        [Required]
        public required string EtaxNo { get; set; }

        [Required]
        public required string DataImportPath { get; set; }
    }
}
