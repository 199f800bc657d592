/*
 * Only the first member is numbered; the rest take 1 to 8 by position.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public enum SchedulerEventType
{
    CourseMeetingTime = 0,
    CalendarItem,    
    TermStart,  
    TermEnd,  
    TermRegistrationStart,  
    TermRegistrationEnd,  
    TermAddDropPeriodEnd,
    PersonalTime,
    TermHoliday
}
