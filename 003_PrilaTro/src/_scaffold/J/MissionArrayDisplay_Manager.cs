// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public class MissionArrayDisplay_Manager
    {
        public void DrawMissionDisplayManager() { }
        public void UpdateMissionArrayDisplayManager() { }
    }
}
