/*
 * Four explicitly numbered values, 0 to 3, so the default value is UseHighest.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public enum RetakenCourseCalcType
{
    UseHighest = 0,
    UseLatest = 1,
    AverageGrades = 2,
    UseAllGrades = 3,
}
