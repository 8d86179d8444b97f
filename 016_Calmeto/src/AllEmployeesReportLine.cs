/*
 * Holds one employee row for the all-employees report: number, names, birthday, qualification,
 * department, a registration flag, and holiday-day and balance-hour counts. Each value is a
 * read-write property over a private field, and a list of these lines becomes the report's data
 * source.
 */
using System;

namespace Calmeto
{
    public class AllEmployeesReportLine : ReportLine
    {
        long employeeNr;
        string lastName;
        string firstName;
        DateTime birthday;
        string qualifikation;
        string department;
        bool isRegistered;
        /// <summary>
        /// Holiday days and balance hours are doubles, so fractional values such as 2.5 days or
        /// 7.75 hours can be held.
        /// </summary>
        double countOfHolidayDays;
        double countOfBalanceHours;

        public AllEmployeesReportLine() : base()
        {
            // Every field starts at a fixed default, so a line whose properties are never set
            // still has defined values: employee number -1, empty strings, DateTime.MinValue for
            // the birthday, false, and zero counts.
            employeeNr = -1;
            lastName = "";
            firstName = "";
            birthday = DateTime.MinValue;
            qualifikation = "";
            department = "";
            isRegistered = false;
            countOfHolidayDays = 0;
            countOfBalanceHours = 0;
        }

        public long EmployeeNr { get => employeeNr; set => employeeNr = value; }
        public string LastName { get => lastName; set => lastName = value; }
        public string FirstName { get => firstName; set => firstName = value; }
        public DateTime Birthday { get => birthday; set => birthday = value; }
        public string Qualification { get => qualifikation; set => qualifikation = value; }
        public string Department { get => department; set => department = value; }
        public bool IsRegistered { get => isRegistered; set => isRegistered = value; }
        public double CountOfHolidayDays { get => countOfHolidayDays; set => countOfHolidayDays = value; }
        public double CountOfBalanceHours { get => countOfBalanceHours; set => countOfBalanceHours = value; }
    }
}
