namespace Resources {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.StronglyTypedResourceProxyBuilder", "10.0.0.0")]
    internal class Fendalio {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Fendalio() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Resources.Fendalio", global::System.Reflection.Assembly.Load("App_GlobalResources"));
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string CommonBuy_UseCredit {
            get {
                return ResourceManager.GetString("CommonBuy_UseCredit", resourceCulture);
            }
        }
        
        internal static string HeaderText {
            get {
                return ResourceManager.GetString("HeaderText", resourceCulture);
            }
        }
        
        internal static string HeaderTextSubscribed {
            get {
                return ResourceManager.GetString("HeaderTextSubscribed", resourceCulture);
            }
        }
        
        internal static string HeaderTextSubscribedWCredits {
            get {
                return ResourceManager.GetString("HeaderTextSubscribedWCredits", resourceCulture);
            }
        }
        
        internal static string PromotionText {
            get {
                return ResourceManager.GetString("PromotionText", resourceCulture);
            }
        }
        
        internal static string Res_BalanceNotEnough {
            get {
                return ResourceManager.GetString("Res_BalanceNotEnough", resourceCulture);
            }
        }
        
        internal static string Res_CantDebit {
            get {
                return ResourceManager.GetString("Res_CantDebit", resourceCulture);
            }
        }
        
        internal static string Res_CantGetMsisdn {
            get {
                return ResourceManager.GetString("Res_CantGetMsisdn", resourceCulture);
            }
        }
        
        internal static string Res_CantSubcribeWithin15Days {
            get {
                return ResourceManager.GetString("Res_CantSubcribeWithin15Days", resourceCulture);
            }
        }
        
        internal static string Res_GameDoesntExistOnMgame {
            get {
                return ResourceManager.GetString("Res_GameDoesntExistOnMgame", resourceCulture);
            }
        }
        
        internal static string Res_GeneralErrorCode {
            get {
                return ResourceManager.GetString("Res_GeneralErrorCode", resourceCulture);
            }
        }
        
        internal static string Res_MsisdnNotAvailable {
            get {
                return ResourceManager.GetString("Res_MsisdnNotAvailable", resourceCulture);
            }
        }
        
        internal static string Res_MsisdnNotExist {
            get {
                return ResourceManager.GetString("Res_MsisdnNotExist", resourceCulture);
            }
        }
        
        internal static string Res_MsisdnNotRegistered {
            get {
                return ResourceManager.GetString("Res_MsisdnNotRegistered", resourceCulture);
            }
        }
        
        internal static string Res_MsisdnNotRegisteredForDebit {
            get {
                return ResourceManager.GetString("Res_MsisdnNotRegisteredForDebit", resourceCulture);
            }
        }
        
        internal static string Res_MsisdnOwnerChanged {
            get {
                return ResourceManager.GetString("Res_MsisdnOwnerChanged", resourceCulture);
            }
        }
        
        internal static string Res_NotFoundMsisdn {
            get {
                return ResourceManager.GetString("Res_NotFoundMsisdn", resourceCulture);
            }
        }
        
        internal static string Res_NotFoundPackageRequest {
            get {
                return ResourceManager.GetString("Res_NotFoundPackageRequest", resourceCulture);
            }
        }
        
        internal static string Res_SubscribeFailBCofMsisdnHasSubscribed {
            get {
                return ResourceManager.GetString("Res_SubscribeFailBCofMsisdnHasSubscribed", resourceCulture);
            }
        }
        
        internal static string Res_SubscriptionTwoWayBlocked {
            get {
                return ResourceManager.GetString("Res_SubscriptionTwoWayBlocked", resourceCulture);
            }
        }
        
        internal static string Res_SuccessCode {
            get {
                return ResourceManager.GetString("Res_SuccessCode", resourceCulture);
            }
        }
        
        internal static string Res_UnsubscribeFailBCofMsisdnWasntExist {
            get {
                return ResourceManager.GetString("Res_UnsubscribeFailBCofMsisdnWasntExist", resourceCulture);
            }
        }
    }
}
