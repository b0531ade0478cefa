/*
 * Checks the person entity from four sides: construction and null-name rejection, the order of
 * change notifications, relationship ends seen from both entities, and a data contract round trip
 * that must carry related entities along. Each test builds its own objects, so no state is shared
 * between them.
 */
namespace SchoolEntitiesLibrary.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects.DataClasses;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using Xunit;

    public class PersonTests
    {
        [Fact]
        public void CreatePersonSetsValuesAndRefusesNullNames()
        {
            Person person = Person.CreatePerson(1, "Abercrombie", "Kim");
            person.HireDate = new DateTime(1995, 3, 11);
            person.EnrollmentDate = new DateTime(2005, 9, 1);

            Assert.Equal(1, person.PersonID);
            Assert.Equal("Abercrombie", person.LastName);
            Assert.Equal("Kim", person.FirstName);
            Assert.Equal(new DateTime(1995, 3, 11), person.HireDate);
            Assert.Equal(new DateTime(2005, 9, 1), person.EnrollmentDate);
            // Expects a ConstraintException for a null last or first name, and the asserts after
            // these show that the rejected assignment leaves the earlier value in place.
            Assert.Throws<ConstraintException>(() => person.LastName = null);
            Assert.Throws<ConstraintException>(() => person.FirstName = null);
            Assert.Equal("Abercrombie", person.LastName);
            Assert.Equal("Kim", person.FirstName);
        }

        [Fact]
        public void EverySetterReportsChangingThenChanged()
        {
            Person person = new Person();
            List<string> reported = new List<string>();
            person.PropertyChanging += (sender, e) => reported.Add("Changing " + e.PropertyName);
            person.PropertyChanged += (sender, e) => reported.Add("Changed " + e.PropertyName);

            person.PersonID = 2;
            person.LastName = "Harui";
            person.FirstName = "Roger";
            person.HireDate = DateTime.Today;
            // Assigning null to EnrollmentDate is expected to report both notifications, just like
            // a value.
            person.EnrollmentDate = null;

            string[] names = { "PersonID", "LastName", "FirstName", "HireDate", "EnrollmentDate" };
            // SelectMany expands each name into its pair, giving ten entries from "Changing
            // PersonID" through "Changed EnrollmentDate", so both order and count must match.
            Assert.Equal(names.SelectMany(n => new[] { "Changing " + n, "Changed " + n }), reported);
        }

        [Fact]
        public void RelatedEntitiesAreSeenFromBothEnds()
        {
            Person person = Person.CreatePerson(3, "Zheng", "Roger");
            CourseGrade grade = new CourseGrade { EnrollmentID = 10 };
            OfficeAssignment office = new OfficeAssignment { InstructorID = 3 };
            Course course = new Course { CourseID = 1045 };

            person.CourseGrade.Add(grade);
            person.OfficeAssignment = office;
            person.Course.Add(course);

            Assert.Same(grade, person.CourseGrade.Single());
            Assert.Same(office, person.OfficeAssignmentReference.Value);
            Assert.Same(course, person.Course.Single());
            RelationshipManager gradeEnds = ((IEntityWithRelationships)grade).RelationshipManager;
            // Relationship names are qualified with the model namespace, and the end roles match
            // the names in the assembly's relationship attributes. The grade sees the person
            // through a single reference because its Person end has multiplicity One.
            Assert.Same(person, gradeEnds.GetRelatedReference<Person>("SchoolEntitiesLibrary.FK_CourseGrade_Student", "Person").Value);
            RelationshipManager courseEnds = ((IEntityWithRelationships)course).RelationshipManager;
            // CourseInstructor is many-to-many, so the course reaches the person through a
            // collection rather than a reference.
            Assert.Same(person, courseEnds.GetRelatedCollection<Person>("SchoolEntitiesLibrary.CourseInstructor", "Person").Single());
        }

        [Fact]
        public void PersonTravelsWithItsRelatedEntities()
        {
            Person person = Person.CreatePerson(4, "Kapoor", "Candace");
            person.HireDate = new DateTime(2001, 1, 15);
            person.CourseGrade.Add(new CourseGrade { EnrollmentID = 11 });
            person.OfficeAssignment = new OfficeAssignment { InstructorID = 4 };
            person.Course.Add(new Course { CourseID = 2021 });

            DataContractSerializer serializer = new DataContractSerializer(typeof(Person));
            MemoryStream stream = new MemoryStream();
            serializer.WriteObject(stream, person);
            // The stream is rewound after writing, or ReadObject would start at the end.
            stream.Position = 0;
            Person back = (Person)serializer.ReadObject(stream);

            Assert.Equal(4, back.PersonID);
            Assert.Equal("Kapoor", back.LastName);
            Assert.Equal("Candace", back.FirstName);
            Assert.Equal(new DateTime(2001, 1, 15), back.HireDate);
            // EnrollmentDate was never set, so it must come back null.
            Assert.Null(back.EnrollmentDate);
            // These asserts show that the grade, office and course are serialized inside the
            // person rather than dropped.
            Assert.Equal(11, back.CourseGrade.Single().EnrollmentID);
            Assert.Equal(4, back.OfficeAssignment.InstructorID);
            Assert.Equal(2021, back.Course.Single().CourseID);
        }
    }
}
