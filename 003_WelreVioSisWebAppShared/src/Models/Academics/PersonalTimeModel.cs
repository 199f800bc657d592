/*
 * Describes a recurring block of personal time: a name, start and end moments, and one flag per
 * weekday. The helpers reduce the moments to clock times and turn the flags into a readable day
 * list.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class PersonalTimeModel
{
    public int Id { get; set; }
    public string Name { get; set; }
    public DateTime StartTime { get; set; }
    public DateTime EndTime { get; set; }
    public bool OnSunday { get; set; }
    public bool OnMonday { get; set; }
    public bool OnTuesday { get; set; }
    public bool OnWednesday { get; set; }
    public bool OnThursday { get; set; }
    public bool OnFriday { get; set; }
    public bool OnSaturday { get; set; }

    /// <summary>
    /// TimeOnly.FromDateTime keeps only the time of day, so the date part is ignored.
    /// </summary>
    public TimeOnly GetStartTimeOnly() => TimeOnly.FromDateTime(StartTime);
    public TimeOnly GetEndTimeOnly() => TimeOnly.FromDateTime(EndTime);

    public string GetDaysOfWeek()
    {
        // Days come out in fixed Sunday-first order: OnMonday and OnFriday give "Mon, Fri".
        var days = new List<string>();
        if (OnSunday) days.Add("Sun");
        if (OnMonday) days.Add("Mon");
        if (OnTuesday) days.Add("Tue");
        if (OnWednesday) days.Add("Wed");
        if (OnThursday) days.Add("Thu");
        if (OnFriday) days.Add("Fri");
        if (OnSaturday) days.Add("Sat");
        return string.Join(", ", days);
    }
}
