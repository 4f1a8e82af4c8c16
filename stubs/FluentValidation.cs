// Stand-in for FluentValidation's MVC binder, which no served package holds: it binds as MVC's DefaultModelBinder.
using System.Web.Mvc;

namespace FluentValidation.Attributes
{
    public class AttributedValidatorFactory { }
}

namespace FluentValidation.Mvc
{
    public class FluentValidationModelBinder : DefaultModelBinder
    {
        public FluentValidationModelBinder(Attributes.AttributedValidatorFactory factory) { }
    }
}
