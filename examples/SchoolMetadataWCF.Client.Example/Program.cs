/*
 * Builds one person with a hire date, two course grades, an office assignment and a course. It
 * round-trips the person through the data contract serializer in memory and prints the copy read
 * back, so the output shows which related entities survived serialization.
 */
namespace SchoolEntitiesLibrary.Example
{
    using System;
    using System.IO;
    using System.Runtime.Serialization;

    /// <summary>
    /// Sends a person with its grades, office and courses through the WCF data contract serializer.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            Person person = Person.CreatePerson(5, "Abercrombie", "Kim");
            person.HireDate = new DateTime(1995, 3, 11);
            person.CourseGrade.Add(new CourseGrade { EnrollmentID = 1 });
            person.CourseGrade.Add(new CourseGrade { EnrollmentID = 2 });
            person.OfficeAssignment = new OfficeAssignment { InstructorID = 5 };
            person.Course.Add(new Course { CourseID = 1045 });

            DataContractSerializer serializer = new DataContractSerializer(typeof(Person));
            MemoryStream stream = new MemoryStream();
            serializer.WriteObject(stream, person);
            // WriteObject leaves the stream at its end, so rewinding to zero lets ReadObject start
            // at the first byte instead of finding no data.
            stream.Position = 0;
            Person back = (Person)serializer.ReadObject(stream);

            // With the values above, the first printed line is "Person 5: Kim Abercrombie, hired
            // 1995-03-11".
            Console.WriteLine("Person {0}: {1} {2}, hired {3:yyyy-MM-dd}", back.PersonID, back.FirstName, back.LastName, back.HireDate);
            foreach (CourseGrade grade in back.CourseGrade)
            {
                Console.WriteLine("  grade for enrollment {0}", grade.EnrollmentID);
            }
            Console.WriteLine("  office of instructor {0}", back.OfficeAssignment.InstructorID);
            foreach (Course course in back.Course)
            {
                Console.WriteLine("  teaches course {0}", course.CourseID);
            }
        }
    }
}
