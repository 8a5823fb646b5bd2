// Stand-in for redmine-net-api's IdentifiableName: a Redmine object reference (id and name).
namespace Redmine.Net.Api.Types
{
    public class IdentifiableName
    {
        public int Id { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// A reference of the given kind to the object with this id (the name is left empty).
        /// </summary>
        public static T Create<T>(int id) where T : IdentifiableName, new()
        {
            return new T { Id = id };
        }
    }
}
