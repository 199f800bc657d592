// Another version's StudentGroupType, the trailing block of StudentGroupEditModel.cs: it repeats Models/Academics/StudentGroupType.cs
// with other members and an attribute that doesn't exist, so this file stays out of the build (see README).

    /// <summary>
    /// The stored values are 1 and 2, so a default (0) value matches neither member.
    /// </summary>
    public enum StudentGroupType
    {
        [EnumDisplay("Public")]
        StudentGroupsPart = 1,
        [EnumDisplay("Personal")]
        StudentPersonalGroupsPart = 2,
    }
