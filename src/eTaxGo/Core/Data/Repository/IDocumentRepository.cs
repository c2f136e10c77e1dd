/*
 * Document repository contract adding two synchronous list queries to IRepository: documents and
 * document type strings.
 */
using eTaxGo.Core.Data.Repository;
using eTaxGo.Domain.Core.Interfaces;
using eTaxGo.Domain.Core.Models;
using System.Collections.Generic;

namespace eTaxGo.Core.Data.Repository;

public interface IDocumentRepository : IRepository<Document>
{
    #region Function

    List<Document> GetDocuments();
    List<string> GetDocumentTypeRdSupported();

    #endregion
}
