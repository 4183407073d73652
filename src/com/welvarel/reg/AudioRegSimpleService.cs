namespace JcControl.com.welvarel.reg {
    using System.CodeDom.Compiler;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetAdsURLCompletedEventHandler(object sender, GetAdsURLCompletedEventArgs e);
}
