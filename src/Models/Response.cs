/*
 * Result of a processing call: an optional batch id, optional PDF bytes, a success flag,
 * validation flags and error or warning text.
 */
namespace eTaxGo.Core.Domain.Models;

public class Response
{
    /// <summary>
    /// Each nullable flag starts as null, which means "not determined" and is distinct from false.
    /// Validate is a plain bool and starts as false.
    /// </summary>
    public Response()
    {
        this.BatchId = null;
        this.Pdf = null;
        this.IsSuccess = null;
        this.ErrorMessage = null;
        this.WarningMessage = null;
        this.Validate = false;
        this.ValidateEmail = null;
        this.ValidateSms = null;
    }
    public string BatchId { get; set; }
    public byte[] Pdf { get; set; }
    public bool? IsSuccess { get; set; }
    public bool Validate { get; set; }
    public bool? ValidateEmail { get; set; }
    public bool? ValidateSms { get; set; }
    public string ErrorMessage { get; set; }    //Show message in case of error
    public string WarningMessage { get; set; }  //Show message for warning
}
