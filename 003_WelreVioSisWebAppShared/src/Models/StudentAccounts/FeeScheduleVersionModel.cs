/*
 * Describes a dated version of a fee schedule with its active flag and transaction types, which
 * start as an empty list. CopyExisting and ExistingVersionId let a new version point at an
 * existing one.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

using System;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;
public class FeeScheduleVersionModel
{
    public int Id { get; set; }

    public string Name { get; set; }

    public DateOnly DateEffective { get; set; }

    public bool IsActive { get; set; }

    public bool CopyExisting { get; set; }

    public int? ExistingVersionId { get; set; }

    public List<FeeScheduleTransactionTypeModel> FeeScheduleTransactionTypes { get; set; } = new();
}
