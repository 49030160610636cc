namespace POS.DataService.ModelView
{
    /// <summary>
    /// The delivery groups of one contact for one plan: GroupID1 (Monday) to GroupID7 (Sunday) hold the
    /// DeliveryGroup key of that day, 0 for none.
    /// </summary>
    public class DeliveryGroupView
    {
        public int PlanNo { get; set; }
        public int GroupID1 { get; set; }
        public int GroupID2 { get; set; }
        public int GroupID3 { get; set; }
        public int GroupID4 { get; set; }
        public int GroupID5 { get; set; }
        public int GroupID6 { get; set; }
        public int GroupID7 { get; set; }
    }
}
