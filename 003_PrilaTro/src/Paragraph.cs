// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    class Paragraph
    {
        public bool ParagraphIsComplete;
        public FF_Frame ff_frame;
    }
}
