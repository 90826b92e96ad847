// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    class Customization_DiceHUDController
    {
        public Customization_DiceHUDFrameOffsetManager DiceFrameOffsetManager;
    }
}
