using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;
using SchoolEntitiesLibrary;

[assembly: EdmSchemaAttribute()]

#region EDM Relationship Metadata

[assembly: EdmRelationshipAttribute("SchoolEntitiesLibrary", "FK_CourseGrade_Student", "Person", RelationshipMultiplicity.One, typeof(Person), "CourseGrade", RelationshipMultiplicity.Many, typeof(CourseGrade))]
[assembly: EdmRelationshipAttribute("SchoolEntitiesLibrary", "FK_OfficeAssignment_Person", "Person", RelationshipMultiplicity.One, typeof(Person), "OfficeAssignment", RelationshipMultiplicity.ZeroOrOne, typeof(OfficeAssignment))]
[assembly: EdmRelationshipAttribute("SchoolEntitiesLibrary", "CourseInstructor", "Course", RelationshipMultiplicity.Many, typeof(Course), "Person", RelationshipMultiplicity.Many, typeof(Person))]

#endregion
