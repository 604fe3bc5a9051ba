namespace DrataVan.Views.Email
{
    /// <summary>
    /// The HTML of an e-mail template and the folder its relative picture links start from.
    /// </summary>
    public class EmailTemplate
    {
        public string Body { get; set; }
        public string BaseDir { get; set; }
    }
}
