namespace GartaTo.Commons.Data
{
    /// <summary>Represents a single page of a paginated collection</summary>
    public class PagedResponseData
    {
        /// <summary>Metadata about the page and the response</summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "paging")]
        public PagingInfo Paging { get; set; }

        /// <summary>Actual page items</summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "items")]
        public object Items { get; set; }

		/// <summary>
		/// Items is typed as object, so the serializer writes whatever collection the caller passes
		/// in, and readers must convert it to the expected item type themselves.
		/// </summary>
		public PagedResponseData (object items, PagingInfo paging)
		{
			// Paging is stored as given; passing null leaves the "paging" property null in the
			// output.
			Paging = paging;
			Items = items;
		}

        public class PagingInfo
        {
            /// <summary>Current page number (1-based)</summary>
            [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "page")]
            public int Page;

            /// <summary>Requested number of items per page</summary>
            [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "page_size")]
            public int PageSize;

            /// <summary>Number of items actually included in the response page</summary>
            [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "page_count")]
            public int PageCount;

            /// <summary>Total number of resources in the collection</summary>
            [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "total")]
            public int Total;

            /// <summary>Total number of available pages</summary>
            [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "total_pages")]
            public int TotalPages;

            /// <summary>
            /// Defaults describe a single first page of 20 items, so an unfilled PagingInfo still
            /// reads as page 1 of 1.
            /// </summary>
            public PagingInfo()
            {
                // PageCount and Total are left at 0 here; an empty collection keeps them there.
                PageSize = 20;
                Page = 1;
                TotalPages = 1;
            }
        }
    }
}
