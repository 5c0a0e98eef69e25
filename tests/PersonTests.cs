/*
 * Checks that Person.CreatePeople returns fourteen rows in a fixed order, and that two calls give
 * separate lists whose rows are distinct objects.
 */
using System.Linq;
using Xunit;

namespace testForegroundChange
{
    public class PersonTests
    {
        const string Red = "MR|John Smith|RED";

        [Fact]
        public void CreatePeopleGivesTheFourteenRowsInOrder()
        {
            string[] expected =
            {
                Red, "MRS|SANDRA|GREEN", Red, "MRS|LAURA|GREEN", Red, "MRS|DEBBIE|GREEN", Red,
                Red, "MRS|SANDRA|GREEN", Red, "MRS|LAURA|GREEN", Red, "MRS|DEBBIE|GREEN", Red,
            };

            // Joining Title, Name and Color with "|" lets one sequence comparison check all three
            // properties and the row order.
            Assert.Equal(expected, Person.CreatePeople().Select(p => p.Title + "|" + p.Name + "|" + p.Color));
        }

        [Fact]
        public void RowsAndListsAreSeparateInstances()
        {
            var first = Person.CreatePeople();
            var second = Person.CreatePeople();

            Assert.NotSame(first, second);
            Assert.Equal(first.Count, first.Distinct().Count());

            first[0].Color = "BLUE";
            // Exactly one BLUE row across both lists shows that no row object is shared within or
            // between lists.
            Assert.Single(first.Concat(second), p => p.Color == "BLUE");
        }
    }
}
