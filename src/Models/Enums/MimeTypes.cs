/*
 * Media-type strings grouped into nested classes by their top-level type, so a value is reached as
 * MimeTypes.Application.Pdf or MimeTypes.Text.Html. Xml appears twice, as application/xml and
 * text/xml, so the nested class decides which one a caller gets.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public static class MimeTypes
    {
        public static class Application
        {
            public const string Json = "application/json";
            public const string Xml = "application/xml";
            public const string OctetStream = "application/octet-stream";
            public const string UrlEncoded = "application/x-www-form-urlencoded";
            public const string Pdf = "application/pdf";
            public const string CaCertificate = "application/x-x509-ca-cert";
            public const string UserCertificate = "application/x-x509-user-cert";
            public const string Xls = "application/vnd.ms-excel";
            /// <summary>
            /// Xls is the older binary workbook type; Xlsx is the Open XML one.
            /// </summary>
            public const string Xlsx = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
        }

        public static class MultiPart
        {
            public const string FormData = "multipart/form-data";
        }

        public static class Text
        {
            public const string Html = "text/html";
            public const string Plain = "text/plain";
            public const string Xml = "text/xml";
        }
    }
}
