namespace LightSwitchApplication.Implementation
{
    /// <summary>
    /// The stored row of a DataTable.
    /// </summary>
    public sealed class DataTable : LightSwitchApplication.DataTable.DetailsClass.IImplementation
    {
        public int Id { get; set; }

        public byte[] RowVersion { get; set; }

        public string Header { get; set; }

        public string Content { get; set; }
    }
}
