/*
 * Contract with a single SetLabels method, taking and returning nothing.
 */
namespace WheelProfile
{
    public interface ILanguage
    {
        void SetLabels();
    }
}
