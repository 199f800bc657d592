/*
 * Holds the request that produces 1098-T forms: campus ids, tax year, and how students are
 * notified by email, web message or text.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;

public class Form1098TModel
{
    public string TaxpayerId { get; set; }

    public string TccNumber { get; set; }

    /// <summary>
    /// Range 2023 to 2023 means only the default year passes validation.
    /// </summary>
    [Required]
    [Range(2023, 2023)]
    public int TaxYear { get; set; } = 2023;

    //Notify Parameters
    public bool NotifyViaEmail { get; set; }

    public int EmailTemplateId { get; set; }

    public bool NotifyViaWebMessage { get; set; }

    public string WebMessageText { get; set; }

    public bool NotifyViaTextMessage { get; set; }

    public string SmsMessageText { get; set; }
}
