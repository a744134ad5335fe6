// Zastępnik (stub) biblioteki OMErrorHelper producenta: nie jest kodem GWOP i żaden rejestr pakietów jej nie udostępnia.
// CError opisuje jeden błąd formularza: kontrolkę, opis przy kontrolce, opis na liście błędów i typ formularza.
using System;

namespace OMErrorHelper
{
    public class CError
    {
        public CError()
        {
        }

        public CError(string controlName, string errorDescriptionForCTRL, string errorDecription, Type typeForm)
        {
            ControlName = controlName;
            ErrorDescriptionForCTRL = errorDescriptionForCTRL;
            ErrorDecription = errorDecription;
            TypeForm = typeForm;
        }

        public string ControlName { get; set; }

        public string ErrorDescriptionForCTRL { get; set; }

        public string ErrorDecription { get; set; }

        public Type TypeForm { get; set; }
    }
}
