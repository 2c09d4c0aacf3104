// Stand-in for the outside library Cruiser.Extensions.Swagger, which is not available here:
// the one attribute that the models carry.
using System;

namespace Cruiser.Extensions.Swagger
{
    /// <summary>
    /// The example a schema shows for the member it marks.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class SwaggerSchemaExampleAttribute : Attribute
    {
        public SwaggerSchemaExampleAttribute(string example)
        {
            Example = example;
        }

        public string Example { get; }
    }
}

// Named by using lines only.
namespace Cruiser.Extensions.Swagger.Attributes { }
