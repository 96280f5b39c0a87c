// Stands in for TextAppearence and ColorPair of the third-party WizardBase wizard control;
// written from FormWizard's use of them only (cast targets of resource entries that may be absent).

namespace WizardBase
{
    /// <summary>
    /// The look of a step's title or subtitle. The form only assigns it (or null); the step draws
    /// its texts in its own fixed style.
    /// </summary>
    public class TextAppearence
    {
    }

    /// <summary>
    /// The colours of a step's header. The form only assigns it (or null); the step draws its
    /// header in its own fixed colours.
    /// </summary>
    public class ColorPair
    {
    }
}
