namespace BookshelfApplication.com.amazon.webservices {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AWSECommerceServicePortTypeClient : System.ServiceModel.ClientBase<AWSECommerceServicePortType>, AWSECommerceServicePortType {
        public AWSECommerceServicePortTypeClient() {
        }
        
        public AWSECommerceServicePortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AWSECommerceServicePortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AWSECommerceServicePortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AWSECommerceServicePortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        com.amazon.webservices.HelpResponse1 com.amazon.webservices.AWSECommerceServicePortType.Help(com.amazon.webservices.HelpRequest1 request) {
            return base.Channel.Help(request);
        }

        public com.amazon.webservices.HelpResponse Help(com.amazon.webservices.Help Help1) {
            com.amazon.webservices.HelpRequest1 inValue = new com.amazon.webservices.HelpRequest1();
            inValue.Help = Help1;
            com.amazon.webservices.HelpResponse1 retVal = ((com.amazon.webservices.AWSECommerceServicePortType)(this)).Help(inValue);
            return retVal.HelpResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        com.amazon.webservices.ItemSearchResponse1 com.amazon.webservices.AWSECommerceServicePortType.ItemSearch(com.amazon.webservices.ItemSearchRequest1 request) {
            return base.Channel.ItemSearch(request);
        }

        public com.amazon.webservices.ItemSearchResponse ItemSearch(com.amazon.webservices.ItemSearch ItemSearch1) {
            com.amazon.webservices.ItemSearchRequest1 inValue = new com.amazon.webservices.ItemSearchRequest1();
            inValue.ItemSearch = ItemSearch1;
            com.amazon.webservices.ItemSearchResponse1 retVal = ((com.amazon.webservices.AWSECommerceServicePortType)(this)).ItemSearch(inValue);
            return retVal.ItemSearchResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        com.amazon.webservices.ItemLookupResponse1 com.amazon.webservices.AWSECommerceServicePortType.ItemLookup(com.amazon.webservices.ItemLookupRequest1 request) {
            return base.Channel.ItemLookup(request);
        }

        public com.amazon.webservices.ItemLookupResponse ItemLookup(com.amazon.webservices.ItemLookup ItemLookup1) {
            com.amazon.webservices.ItemLookupRequest1 inValue = new com.amazon.webservices.ItemLookupRequest1();
            inValue.ItemLookup = ItemLookup1;
            com.amazon.webservices.ItemLookupResponse1 retVal = ((com.amazon.webservices.AWSECommerceServicePortType)(this)).ItemLookup(inValue);
            return retVal.ItemLookupResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        com.amazon.webservices.BrowseNodeLookupResponse1 com.amazon.webservices.AWSECommerceServicePortType.BrowseNodeLookup(com.amazon.webservices.BrowseNodeLookupRequest1 request) {
            return base.Channel.BrowseNodeLookup(request);
        }

        public com.amazon.webservices.BrowseNodeLookupResponse BrowseNodeLookup(com.amazon.webservices.BrowseNodeLookup BrowseNodeLookup1) {
            com.amazon.webservices.BrowseNodeLookupRequest1 inValue = new com.amazon.webservices.BrowseNodeLookupRequest1();
            inValue.BrowseNodeLookup = BrowseNodeLookup1;
            com.amazon.webservices.BrowseNodeLookupResponse1 retVal = ((com.amazon.webservices.AWSECommerceServicePortType)(this)).BrowseNodeLookup(inValue);
            return retVal.BrowseNodeLookupResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        com.amazon.webservices.ListSearchResponse1 com.amazon.webservices.AWSECommerceServicePortType.ListSearch(com.amazon.webservices.ListSearchRequest1 request) {
            return base.Channel.ListSearch(request);
        }

        public com.amazon.webservices.ListSearchResponse ListSearch(com.amazon.webservices.ListSearch ListSearch1) {
            com.amazon.webservices.ListSearchRequest1 inValue = new com.amazon.webservices.ListSearchRequest1();
            inValue.ListSearch = ListSearch1;
            com.amazon.webservices.ListSearchResponse1 retVal = ((com.amazon.webservices.AWSECommerceServicePortType)(this)).ListSearch(inValue);
            return retVal.ListSearchResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        com.amazon.webservices.ListLookupResponse1 com.amazon.webservices.AWSECommerceServicePortType.ListLookup(com.amazon.webservices.ListLookupRequest1 request) {
            return base.Channel.ListLookup(request);
        }

        public com.amazon.webservices.ListLookupResponse ListLookup(com.amazon.webservices.ListLookup ListLookup1) {
            com.amazon.webservices.ListLookupRequest1 inValue = new com.amazon.webservices.ListLookupRequest1();
            inValue.ListLookup = ListLookup1;
            com.amazon.webservices.ListLookupResponse1 retVal = ((com.amazon.webservices.AWSECommerceServicePortType)(this)).ListLookup(inValue);
            return retVal.ListLookupResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        com.amazon.webservices.CustomerContentSearchResponse1 com.amazon.webservices.AWSECommerceServicePortType.CustomerContentSearch(com.amazon.webservices.CustomerContentSearchRequest1 request) {
            return base.Channel.CustomerContentSearch(request);
        }

        public com.amazon.webservices.CustomerContentSearchResponse CustomerContentSearch(com.amazon.webservices.CustomerContentSearch CustomerContentSearch1) {
            com.amazon.webservices.CustomerContentSearchRequest1 inValue = new com.amazon.webservices.CustomerContentSearchRequest1();
            inValue.CustomerContentSearch = CustomerContentSearch1;
            com.amazon.webservices.CustomerContentSearchResponse1 retVal = ((com.amazon.webservices.AWSECommerceServicePortType)(this)).CustomerContentSearch(inValue);
            return retVal.CustomerContentSearchResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        com.amazon.webservices.CustomerContentLookupResponse1 com.amazon.webservices.AWSECommerceServicePortType.CustomerContentLookup(com.amazon.webservices.CustomerContentLookupRequest1 request) {
            return base.Channel.CustomerContentLookup(request);
        }

        public com.amazon.webservices.CustomerContentLookupResponse CustomerContentLookup(com.amazon.webservices.CustomerContentLookup CustomerContentLookup1) {
            com.amazon.webservices.CustomerContentLookupRequest1 inValue = new com.amazon.webservices.CustomerContentLookupRequest1();
            inValue.CustomerContentLookup = CustomerContentLookup1;
            com.amazon.webservices.CustomerContentLookupResponse1 retVal = ((com.amazon.webservices.AWSECommerceServicePortType)(this)).CustomerContentLookup(inValue);
            return retVal.CustomerContentLookupResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        com.amazon.webservices.SimilarityLookupResponse1 com.amazon.webservices.AWSECommerceServicePortType.SimilarityLookup(com.amazon.webservices.SimilarityLookupRequest1 request) {
            return base.Channel.SimilarityLookup(request);
        }

        public com.amazon.webservices.SimilarityLookupResponse SimilarityLookup(com.amazon.webservices.SimilarityLookup SimilarityLookup1) {
            com.amazon.webservices.SimilarityLookupRequest1 inValue = new com.amazon.webservices.SimilarityLookupRequest1();
            inValue.SimilarityLookup = SimilarityLookup1;
            com.amazon.webservices.SimilarityLookupResponse1 retVal = ((com.amazon.webservices.AWSECommerceServicePortType)(this)).SimilarityLookup(inValue);
            return retVal.SimilarityLookupResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        com.amazon.webservices.SellerLookupResponse1 com.amazon.webservices.AWSECommerceServicePortType.SellerLookup(com.amazon.webservices.SellerLookupRequest1 request) {
            return base.Channel.SellerLookup(request);
        }

        public com.amazon.webservices.SellerLookupResponse SellerLookup(com.amazon.webservices.SellerLookup SellerLookup1) {
            com.amazon.webservices.SellerLookupRequest1 inValue = new com.amazon.webservices.SellerLookupRequest1();
            inValue.SellerLookup = SellerLookup1;
            com.amazon.webservices.SellerLookupResponse1 retVal = ((com.amazon.webservices.AWSECommerceServicePortType)(this)).SellerLookup(inValue);
            return retVal.SellerLookupResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        com.amazon.webservices.CartGetResponse1 com.amazon.webservices.AWSECommerceServicePortType.CartGet(com.amazon.webservices.CartGetRequest1 request) {
            return base.Channel.CartGet(request);
        }

        public com.amazon.webservices.CartGetResponse CartGet(com.amazon.webservices.CartGet CartGet1) {
            com.amazon.webservices.CartGetRequest1 inValue = new com.amazon.webservices.CartGetRequest1();
            inValue.CartGet = CartGet1;
            com.amazon.webservices.CartGetResponse1 retVal = ((com.amazon.webservices.AWSECommerceServicePortType)(this)).CartGet(inValue);
            return retVal.CartGetResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        com.amazon.webservices.CartAddResponse1 com.amazon.webservices.AWSECommerceServicePortType.CartAdd(com.amazon.webservices.CartAddRequest1 request) {
            return base.Channel.CartAdd(request);
        }

        public com.amazon.webservices.CartAddResponse CartAdd(com.amazon.webservices.CartAdd CartAdd1) {
            com.amazon.webservices.CartAddRequest1 inValue = new com.amazon.webservices.CartAddRequest1();
            inValue.CartAdd = CartAdd1;
            com.amazon.webservices.CartAddResponse1 retVal = ((com.amazon.webservices.AWSECommerceServicePortType)(this)).CartAdd(inValue);
            return retVal.CartAddResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        com.amazon.webservices.CartCreateResponse1 com.amazon.webservices.AWSECommerceServicePortType.CartCreate(com.amazon.webservices.CartCreateRequest1 request) {
            return base.Channel.CartCreate(request);
        }

        public com.amazon.webservices.CartCreateResponse CartCreate(com.amazon.webservices.CartCreate CartCreate1) {
            com.amazon.webservices.CartCreateRequest1 inValue = new com.amazon.webservices.CartCreateRequest1();
            inValue.CartCreate = CartCreate1;
            com.amazon.webservices.CartCreateResponse1 retVal = ((com.amazon.webservices.AWSECommerceServicePortType)(this)).CartCreate(inValue);
            return retVal.CartCreateResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        com.amazon.webservices.CartModifyResponse1 com.amazon.webservices.AWSECommerceServicePortType.CartModify(com.amazon.webservices.CartModifyRequest1 request) {
            return base.Channel.CartModify(request);
        }

        public com.amazon.webservices.CartModifyResponse CartModify(com.amazon.webservices.CartModify CartModify1) {
            com.amazon.webservices.CartModifyRequest1 inValue = new com.amazon.webservices.CartModifyRequest1();
            inValue.CartModify = CartModify1;
            com.amazon.webservices.CartModifyResponse1 retVal = ((com.amazon.webservices.AWSECommerceServicePortType)(this)).CartModify(inValue);
            return retVal.CartModifyResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        com.amazon.webservices.CartClearResponse1 com.amazon.webservices.AWSECommerceServicePortType.CartClear(com.amazon.webservices.CartClearRequest1 request) {
            return base.Channel.CartClear(request);
        }

        public com.amazon.webservices.CartClearResponse CartClear(com.amazon.webservices.CartClear CartClear1) {
            com.amazon.webservices.CartClearRequest1 inValue = new com.amazon.webservices.CartClearRequest1();
            inValue.CartClear = CartClear1;
            com.amazon.webservices.CartClearResponse1 retVal = ((com.amazon.webservices.AWSECommerceServicePortType)(this)).CartClear(inValue);
            return retVal.CartClearResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        com.amazon.webservices.TransactionLookupResponse1 com.amazon.webservices.AWSECommerceServicePortType.TransactionLookup(com.amazon.webservices.TransactionLookupRequest1 request) {
            return base.Channel.TransactionLookup(request);
        }

        public com.amazon.webservices.TransactionLookupResponse TransactionLookup(com.amazon.webservices.TransactionLookup TransactionLookup1) {
            com.amazon.webservices.TransactionLookupRequest1 inValue = new com.amazon.webservices.TransactionLookupRequest1();
            inValue.TransactionLookup = TransactionLookup1;
            com.amazon.webservices.TransactionLookupResponse1 retVal = ((com.amazon.webservices.AWSECommerceServicePortType)(this)).TransactionLookup(inValue);
            return retVal.TransactionLookupResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        com.amazon.webservices.SellerListingSearchResponse1 com.amazon.webservices.AWSECommerceServicePortType.SellerListingSearch(com.amazon.webservices.SellerListingSearchRequest1 request) {
            return base.Channel.SellerListingSearch(request);
        }

        public com.amazon.webservices.SellerListingSearchResponse SellerListingSearch(com.amazon.webservices.SellerListingSearch SellerListingSearch1) {
            com.amazon.webservices.SellerListingSearchRequest1 inValue = new com.amazon.webservices.SellerListingSearchRequest1();
            inValue.SellerListingSearch = SellerListingSearch1;
            com.amazon.webservices.SellerListingSearchResponse1 retVal = ((com.amazon.webservices.AWSECommerceServicePortType)(this)).SellerListingSearch(inValue);
            return retVal.SellerListingSearchResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        com.amazon.webservices.SellerListingLookupResponse1 com.amazon.webservices.AWSECommerceServicePortType.SellerListingLookup(com.amazon.webservices.SellerListingLookupRequest1 request) {
            return base.Channel.SellerListingLookup(request);
        }

        public com.amazon.webservices.SellerListingLookupResponse SellerListingLookup(com.amazon.webservices.SellerListingLookup SellerListingLookup1) {
            com.amazon.webservices.SellerListingLookupRequest1 inValue = new com.amazon.webservices.SellerListingLookupRequest1();
            inValue.SellerListingLookup = SellerListingLookup1;
            com.amazon.webservices.SellerListingLookupResponse1 retVal = ((com.amazon.webservices.AWSECommerceServicePortType)(this)).SellerListingLookup(inValue);
            return retVal.SellerListingLookupResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        com.amazon.webservices.TagLookupResponse1 com.amazon.webservices.AWSECommerceServicePortType.TagLookup(com.amazon.webservices.TagLookupRequest1 request) {
            return base.Channel.TagLookup(request);
        }

        public com.amazon.webservices.TagLookupResponse TagLookup(com.amazon.webservices.TagLookup TagLookup1) {
            com.amazon.webservices.TagLookupRequest1 inValue = new com.amazon.webservices.TagLookupRequest1();
            inValue.TagLookup = TagLookup1;
            com.amazon.webservices.TagLookupResponse1 retVal = ((com.amazon.webservices.AWSECommerceServicePortType)(this)).TagLookup(inValue);
            return retVal.TagLookupResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        com.amazon.webservices.VehicleSearchResponse1 com.amazon.webservices.AWSECommerceServicePortType.VehicleSearch(com.amazon.webservices.VehicleSearchRequest1 request) {
            return base.Channel.VehicleSearch(request);
        }

        public com.amazon.webservices.VehicleSearchResponse VehicleSearch(com.amazon.webservices.VehicleSearch VehicleSearch1) {
            com.amazon.webservices.VehicleSearchRequest1 inValue = new com.amazon.webservices.VehicleSearchRequest1();
            inValue.VehicleSearch = VehicleSearch1;
            com.amazon.webservices.VehicleSearchResponse1 retVal = ((com.amazon.webservices.AWSECommerceServicePortType)(this)).VehicleSearch(inValue);
            return retVal.VehicleSearchResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        com.amazon.webservices.VehiclePartSearchResponse1 com.amazon.webservices.AWSECommerceServicePortType.VehiclePartSearch(com.amazon.webservices.VehiclePartSearchRequest1 request) {
            return base.Channel.VehiclePartSearch(request);
        }

        public com.amazon.webservices.VehiclePartSearchResponse VehiclePartSearch(com.amazon.webservices.VehiclePartSearch VehiclePartSearch1) {
            com.amazon.webservices.VehiclePartSearchRequest1 inValue = new com.amazon.webservices.VehiclePartSearchRequest1();
            inValue.VehiclePartSearch = VehiclePartSearch1;
            com.amazon.webservices.VehiclePartSearchResponse1 retVal = ((com.amazon.webservices.AWSECommerceServicePortType)(this)).VehiclePartSearch(inValue);
            return retVal.VehiclePartSearchResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        com.amazon.webservices.VehiclePartLookupResponse1 com.amazon.webservices.AWSECommerceServicePortType.VehiclePartLookup(com.amazon.webservices.VehiclePartLookupRequest1 request) {
            return base.Channel.VehiclePartLookup(request);
        }

        public com.amazon.webservices.VehiclePartLookupResponse VehiclePartLookup(com.amazon.webservices.VehiclePartLookup VehiclePartLookup1) {
            com.amazon.webservices.VehiclePartLookupRequest1 inValue = new com.amazon.webservices.VehiclePartLookupRequest1();
            inValue.VehiclePartLookup = VehiclePartLookup1;
            com.amazon.webservices.VehiclePartLookupResponse1 retVal = ((com.amazon.webservices.AWSECommerceServicePortType)(this)).VehiclePartLookup(inValue);
            return retVal.VehiclePartLookupResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        com.amazon.webservices.MultiOperationResponse1 com.amazon.webservices.AWSECommerceServicePortType.MultiOperation(com.amazon.webservices.MultiOperationRequest request) {
            return base.Channel.MultiOperation(request);
        }

        public com.amazon.webservices.MultiOperationResponse MultiOperation(com.amazon.webservices.MultiOperation MultiOperation1) {
            com.amazon.webservices.MultiOperationRequest inValue = new com.amazon.webservices.MultiOperationRequest();
            inValue.MultiOperation = MultiOperation1;
            com.amazon.webservices.MultiOperationResponse1 retVal = ((com.amazon.webservices.AWSECommerceServicePortType)(this)).MultiOperation(inValue);
            return retVal.MultiOperationResponse;
        }
    }
}
