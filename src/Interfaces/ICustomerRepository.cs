/*
 * Declares customer data access on the generic repository. Lookups are by tax id within a company
 * code, or across all customers. It also covers adding, updating and a MuiDataGrid-paged summary.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using eTaxGo.Domain.Core.Interfaces;
using eTaxGo.Domain.Core.Models;
using eTaxGo.Core.Domain.Models;
using eTaxGo.Domain.Core.ViewModels;

namespace eTaxGo.Core.Domain.Interfaces
{
    public interface ICustomerRepository:IRepository<Customer>, IDisposable
    {
        Task<Customer> GetByKey(string taxId, string companyCode);
        Task<List<Customer>> GetBySomeTaxId(string taxId, string companyCode);
        Task<List<Customer>> GetAllCustomer();
        Task<Customer> AddCustomer(Customer customer);
        /// <summary>
        /// Takes two Customer objects, one supplying data and one to update, and reports the
        /// outcome as a bool.
        /// </summary>
        Task<bool> UpdateCustomerByTaxId(Customer customerData, Customer customersToUpdate);
        Task<MuiDataGridResponse<CustomerSummary>> GetCustomerSummary(String companyCode, MuiDataGridQueryOption query);
    }
}
