/*
 * Supplies, for a given Revit document, the element list that CollectorUtils returns for the one
 * Type fixed when the provider was built.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using WelroVo.Common.ValueProviders.Interfaces;
using WelroVo.ElementUtils;

namespace WelroVo.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        private Type _type;
        public ElementsProviderOfType(Type type)
        {
            // The type is kept for the provider's lifetime and passed unchanged to each Provide
            // call.
            _type = type;
        }
        public List<Element> Provide(Document doc)
        {
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
