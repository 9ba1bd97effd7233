using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Net.Security;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Security;
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="IRmsService")]
public interface IRmsService
{
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetScripMaster", ReplyAction="http://tempuri.org/IRmsService/GetScripMasterResponse")]
    WcfRmsService.ScripDetail[] GetScripMaster(string sSegment);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetScripMaster", ReplyAction="http://tempuri.org/IRmsService/GetScripMasterResponse")]
    System.IAsyncResult BeginGetScripMaster(string sSegment, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.ScripDetail[] EndGetScripMaster(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetMainViewFoEx", ReplyAction="http://tempuri.org/IRmsService/GetMainViewFoExResponse")]
    WcfRmsService.MainView[] GetMainViewFoEx(string sExchange, string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetMainViewFoEx", ReplyAction="http://tempuri.org/IRmsService/GetMainViewFoExResponse")]
    System.IAsyncResult BeginGetMainViewFoEx(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.MainView[] EndGetMainViewFoEx(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetMainViewEqEx", ReplyAction="http://tempuri.org/IRmsService/GetMainViewEqExResponse")]
    WcfRmsService.MainView[] GetMainViewEqEx(string sExchange, string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetMainViewEqEx", ReplyAction="http://tempuri.org/IRmsService/GetMainViewEqExResponse")]
    System.IAsyncResult BeginGetMainViewEqEx(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.MainView[] EndGetMainViewEqEx(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetGraphDataFo", ReplyAction="http://tempuri.org/IRmsService/GetGraphDataFoResponse")]
    WcfRmsService.MarginGraphFo[] GetGraphDataFo(string sExchange, string sClient);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetGraphDataFo", ReplyAction="http://tempuri.org/IRmsService/GetGraphDataFoResponse")]
    System.IAsyncResult BeginGetGraphDataFo(string sExchange, string sClient, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.MarginGraphFo[] EndGetGraphDataFo(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetSameTradeNumberFO", ReplyAction="http://tempuri.org/IRmsService/GetSameTradeNumberFOResponse")]
    WcfRmsService.TradeFO[] GetSameTradeNumberFO(string sExchange, string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetSameTradeNumberFO", ReplyAction="http://tempuri.org/IRmsService/GetSameTradeNumberFOResponse")]
    System.IAsyncResult BeginGetSameTradeNumberFO(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.TradeFO[] EndGetSameTradeNumberFO(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetVolumeToMarketPer", ReplyAction="http://tempuri.org/IRmsService/GetVolumeToMarketPerResponse")]
    WcfRmsService.MarketToVolumePer[] GetVolumeToMarketPer(string sExchange, string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetVolumeToMarketPer", ReplyAction="http://tempuri.org/IRmsService/GetVolumeToMarketPerResponse")]
    System.IAsyncResult BeginGetVolumeToMarketPer(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.MarketToVolumePer[] EndGetVolumeToMarketPer(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetSameTradeNumberEQ", ReplyAction="http://tempuri.org/IRmsService/GetSameTradeNumberEQResponse")]
    WcfRmsService.TradeEQ[] GetSameTradeNumberEQ(string sExchange, string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetSameTradeNumberEQ", ReplyAction="http://tempuri.org/IRmsService/GetSameTradeNumberEQResponse")]
    System.IAsyncResult BeginGetSameTradeNumberEQ(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.TradeEQ[] EndGetSameTradeNumberEQ(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetLargeTradeEQ", ReplyAction="http://tempuri.org/IRmsService/GetLargeTradeEQResponse")]
    WcfRmsService.TradeEQ[] GetLargeTradeEQ(string sExchange, string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetLargeTradeEQ", ReplyAction="http://tempuri.org/IRmsService/GetLargeTradeEQResponse")]
    System.IAsyncResult BeginGetLargeTradeEQ(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.TradeEQ[] EndGetLargeTradeEQ(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetLargeTradeFO", ReplyAction="http://tempuri.org/IRmsService/GetLargeTradeFOResponse")]
    WcfRmsService.TradeFO[] GetLargeTradeFO(string sExchange, string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetLargeTradeFO", ReplyAction="http://tempuri.org/IRmsService/GetLargeTradeFOResponse")]
    System.IAsyncResult BeginGetLargeTradeFO(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.TradeFO[] EndGetLargeTradeFO(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetAwayfrommarketpriceEQ", ReplyAction="http://tempuri.org/IRmsService/GetAwayfrommarketpriceEQResponse")]
    WcfRmsService.TradeEQ[] GetAwayfrommarketpriceEQ(string sExchange, string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetAwayfrommarketpriceEQ", ReplyAction="http://tempuri.org/IRmsService/GetAwayfrommarketpriceEQResponse")]
    System.IAsyncResult BeginGetAwayfrommarketpriceEQ(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.TradeEQ[] EndGetAwayfrommarketpriceEQ(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetAwayfrommarketpriceFO", ReplyAction="http://tempuri.org/IRmsService/GetAwayfrommarketpriceFOResponse")]
    WcfRmsService.TradeFO[] GetAwayfrommarketpriceFO(string sExchange, string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetAwayfrommarketpriceFO", ReplyAction="http://tempuri.org/IRmsService/GetAwayfrommarketpriceFOResponse")]
    System.IAsyncResult BeginGetAwayfrommarketpriceFO(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.TradeFO[] EndGetAwayfrommarketpriceFO(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetTradeFoCtcl", ReplyAction="http://tempuri.org/IRmsService/GetTradeFoCtclResponse")]
    WcfRmsService.TradeFO[] GetTradeFoCtcl(string sExchange, string sCtcl);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetTradeFoCtcl", ReplyAction="http://tempuri.org/IRmsService/GetTradeFoCtclResponse")]
    System.IAsyncResult BeginGetTradeFoCtcl(string sExchange, string sCtcl, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.TradeFO[] EndGetTradeFoCtcl(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetTradeEqCtcl", ReplyAction="http://tempuri.org/IRmsService/GetTradeEqCtclResponse")]
    WcfRmsService.TradeEQ[] GetTradeEqCtcl(string sExchange, string sCtcl);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetTradeEqCtcl", ReplyAction="http://tempuri.org/IRmsService/GetTradeEqCtclResponse")]
    System.IAsyncResult BeginGetTradeEqCtcl(string sExchange, string sCtcl, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.TradeEQ[] EndGetTradeEqCtcl(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetCtclWiseEq", ReplyAction="http://tempuri.org/IRmsService/GetCtclWiseEqResponse")]
    WcfRmsService.TerminaWise[] GetCtclWiseEq(string sExchange, string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetCtclWiseEq", ReplyAction="http://tempuri.org/IRmsService/GetCtclWiseEqResponse")]
    System.IAsyncResult BeginGetCtclWiseEq(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.TerminaWise[] EndGetCtclWiseEq(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetCtclWiseFo", ReplyAction="http://tempuri.org/IRmsService/GetCtclWiseFoResponse")]
    WcfRmsService.TerminaWise[] GetCtclWiseFo(string sExchange, string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetCtclWiseFo", ReplyAction="http://tempuri.org/IRmsService/GetCtclWiseFoResponse")]
    System.IAsyncResult BeginGetCtclWiseFo(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.TerminaWise[] EndGetCtclWiseFo(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetCtclWiseEqNet", ReplyAction="http://tempuri.org/IRmsService/GetCtclWiseEqNetResponse")]
    WcfRmsService.TerminalWiseEqNetPos[] GetCtclWiseEqNet(string Exchange, string Ctcl);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetCtclWiseEqNet", ReplyAction="http://tempuri.org/IRmsService/GetCtclWiseEqNetResponse")]
    System.IAsyncResult BeginGetCtclWiseEqNet(string Exchange, string Ctcl, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.TerminalWiseEqNetPos[] EndGetCtclWiseEqNet(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetCtclWiseFoNet", ReplyAction="http://tempuri.org/IRmsService/GetCtclWiseFoNetResponse")]
    WcfRmsService.TerminalWiseFoNetPos[] GetCtclWiseFoNet(string Exchange, string Ctcl);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetCtclWiseFoNet", ReplyAction="http://tempuri.org/IRmsService/GetCtclWiseFoNetResponse")]
    System.IAsyncResult BeginGetCtclWiseFoNet(string Exchange, string Ctcl, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.TerminalWiseFoNetPos[] EndGetCtclWiseFoNet(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetExchangemarginDetail", ReplyAction="http://tempuri.org/IRmsService/GetExchangemarginDetailResponse")]
    WcfRmsService.MarginReport[] GetExchangemarginDetail(string sExchange);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetExchangemarginDetail", ReplyAction="http://tempuri.org/IRmsService/GetExchangemarginDetailResponse")]
    System.IAsyncResult BeginGetExchangemarginDetail(string sExchange, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.MarginReport[] EndGetExchangemarginDetail(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetBanOpenPosition", ReplyAction="http://tempuri.org/IRmsService/GetBanOpenPositionResponse")]
    WcfRmsService.cBanPosition[] GetBanOpenPosition(string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetBanOpenPosition", ReplyAction="http://tempuri.org/IRmsService/GetBanOpenPositionResponse")]
    System.IAsyncResult BeginGetBanOpenPosition(string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.cBanPosition[] EndGetBanOpenPosition(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetBanOpenPositionEx", ReplyAction="http://tempuri.org/IRmsService/GetBanOpenPositionExResponse")]
    WcfRmsService.cBanPosition[] GetBanOpenPositionEx(string sExchange, string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetBanOpenPositionEx", ReplyAction="http://tempuri.org/IRmsService/GetBanOpenPositionExResponse")]
    System.IAsyncResult BeginGetBanOpenPositionEx(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.cBanPosition[] EndGetBanOpenPositionEx(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetFoNetPositionClientSymbol", ReplyAction="http://tempuri.org/IRmsService/GetFoNetPositionClientSymbolResponse")]
    WcfRmsService.FoNetPosition[] GetFoNetPositionClientSymbol(string sClient, string Symbol);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetFoNetPositionClientSymbol", ReplyAction="http://tempuri.org/IRmsService/GetFoNetPositionClientSymbolResponse")]
    System.IAsyncResult BeginGetFoNetPositionClientSymbol(string sClient, string Symbol, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.FoNetPosition[] EndGetFoNetPositionClientSymbol(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetFoNetPositionClientSymbolSegment", ReplyAction="http://tempuri.org/IRmsService/GetFoNetPositionClientSymbolSegmentResponse")]
    WcfRmsService.FoNetPosition[] GetFoNetPositionClientSymbolSegment(string sClient, string Symbol, string Segment);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetFoNetPositionClientSymbolSegment", ReplyAction="http://tempuri.org/IRmsService/GetFoNetPositionClientSymbolSegmentResponse")]
    System.IAsyncResult BeginGetFoNetPositionClientSymbolSegment(string sClient, string Symbol, string Segment, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.FoNetPosition[] EndGetFoNetPositionClientSymbolSegment(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/updateLimit", ReplyAction="http://tempuri.org/IRmsService/updateLimitResponse")]
    void updateLimit(string Seg, string UsrId, double Bypprm, double Sellprm, double Buylmt, double Selllmt, double Bypprmo, double Sellprmo, double Buylmto, double Selllmto, string Descr, string Typ, string Oprateid);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/updateLimit", ReplyAction="http://tempuri.org/IRmsService/updateLimitResponse")]
    System.IAsyncResult BeginupdateLimit(string Seg, string UsrId, double Bypprm, double Sellprm, double Buylmt, double Selllmt, double Bypprmo, double Sellprmo, double Buylmto, double Selllmto, string Descr, string Typ, string Oprateid, System.AsyncCallback callback, object asyncState);
    
    void EndupdateLimit(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetSymbol", ReplyAction="http://tempuri.org/IRmsService/GetSymbolResponse")]
    WcfRmsService.Symmbol[] GetSymbol(string sExchange);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetSymbol", ReplyAction="http://tempuri.org/IRmsService/GetSymbolResponse")]
    System.IAsyncResult BeginGetSymbol(string sExchange, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.Symmbol[] EndGetSymbol(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetDblink", ReplyAction="http://tempuri.org/IRmsService/GetDblinkResponse")]
    WcfRmsService.Dblink[] GetDblink();
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetDblink", ReplyAction="http://tempuri.org/IRmsService/GetDblinkResponse")]
    System.IAsyncResult BeginGetDblink(System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.Dblink[] EndGetDblink(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/UpdateDeposit", ReplyAction="http://tempuri.org/IRmsService/UpdateDepositResponse")]
    bool UpdateDeposit(string Client, double amt);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/UpdateDeposit", ReplyAction="http://tempuri.org/IRmsService/UpdateDepositResponse")]
    System.IAsyncResult BeginUpdateDeposit(string Client, double amt, System.AsyncCallback callback, object asyncState);
    
    bool EndUpdateDeposit(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/UpdateDepositExchange", ReplyAction="http://tempuri.org/IRmsService/UpdateDepositExchangeResponse")]
    bool UpdateDepositExchange(string Segment, string amt, string noncash);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/UpdateDepositExchange", ReplyAction="http://tempuri.org/IRmsService/UpdateDepositExchangeResponse")]
    System.IAsyncResult BeginUpdateDepositExchange(string Segment, string amt, string noncash, System.AsyncCallback callback, object asyncState);
    
    bool EndUpdateDepositExchange(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/UpdateDemat", ReplyAction="http://tempuri.org/IRmsService/UpdateDematResponse")]
    bool UpdateDemat(string demat);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/UpdateDemat", ReplyAction="http://tempuri.org/IRmsService/UpdateDematResponse")]
    System.IAsyncResult BeginUpdateDemat(string demat, System.AsyncCallback callback, object asyncState);
    
    bool EndUpdateDemat(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetLogin", ReplyAction="http://tempuri.org/IRmsService/GetLoginResponse")]
    string GetLogin(string Userid, string password, string yes);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetLogin", ReplyAction="http://tempuri.org/IRmsService/GetLoginResponse")]
    System.IAsyncResult BeginGetLogin(string Userid, string password, string yes, System.AsyncCallback callback, object asyncState);
    
    string EndGetLogin(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetDepositChange", ReplyAction="http://tempuri.org/IRmsService/GetDepositChangeResponse")]
    WcfRmsService.Depositchg[] GetDepositChange(string Client);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetDepositChange", ReplyAction="http://tempuri.org/IRmsService/GetDepositChangeResponse")]
    System.IAsyncResult BeginGetDepositChange(string Client, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.Depositchg[] EndGetDepositChange(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetRemarks", ReplyAction="http://tempuri.org/IRmsService/GetRemarksResponse")]
    void GetRemarks(string Client, string Remarks);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetRemarks", ReplyAction="http://tempuri.org/IRmsService/GetRemarksResponse")]
    System.IAsyncResult BeginGetRemarks(string Client, string Remarks, System.AsyncCallback callback, object asyncState);
    
    void EndGetRemarks(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetRemarksClient", ReplyAction="http://tempuri.org/IRmsService/GetRemarksClientResponse")]
    WcfRmsService.Remark[] GetRemarksClient(string Client);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetRemarksClient", ReplyAction="http://tempuri.org/IRmsService/GetRemarksClientResponse")]
    System.IAsyncResult BeginGetRemarksClient(string Client, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.Remark[] EndGetRemarksClient(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetIndex", ReplyAction="http://tempuri.org/IRmsService/GetIndexResponse")]
    WcfRmsService.IndexData[] GetIndex();
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetIndex", ReplyAction="http://tempuri.org/IRmsService/GetIndexResponse")]
    System.IAsyncResult BeginGetIndex(System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.IndexData[] EndGetIndex(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetLastTradeTime", ReplyAction="http://tempuri.org/IRmsService/GetLastTradeTimeResponse")]
    WcfRmsService.LastTrade[] GetLastTradeTime();
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetLastTradeTime", ReplyAction="http://tempuri.org/IRmsService/GetLastTradeTimeResponse")]
    System.IAsyncResult BeginGetLastTradeTime(System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.LastTrade[] EndGetLastTradeTime(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetClient", ReplyAction="http://tempuri.org/IRmsService/GetClientResponse")]
    string[] GetClient(string data);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetClient", ReplyAction="http://tempuri.org/IRmsService/GetClientResponse")]
    System.IAsyncResult BeginGetClient(string data, System.AsyncCallback callback, object asyncState);
    
    string[] EndGetClient(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetTradeEQSearch", ReplyAction="http://tempuri.org/IRmsService/GetTradeEQSearchResponse")]
    WcfRmsService.TradeEQ[] GetTradeEQSearch(string userinfo, string UserName, string sExchange, string SearchCondition, string sSearch);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetTradeEQSearch", ReplyAction="http://tempuri.org/IRmsService/GetTradeEQSearchResponse")]
    System.IAsyncResult BeginGetTradeEQSearch(string userinfo, string UserName, string sExchange, string SearchCondition, string sSearch, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.TradeEQ[] EndGetTradeEQSearch(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetTradeFOSearch", ReplyAction="http://tempuri.org/IRmsService/GetTradeFOSearchResponse")]
    WcfRmsService.TradeFO[] GetTradeFOSearch(string userinfo, string UserName, string sExchange, string SearchCondition, string sSearch);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetTradeFOSearch", ReplyAction="http://tempuri.org/IRmsService/GetTradeFOSearchResponse")]
    System.IAsyncResult BeginGetTradeFOSearch(string userinfo, string UserName, string sExchange, string SearchCondition, string sSearch, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.TradeFO[] EndGetTradeFOSearch(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetTerminalWiseLimitEq", ReplyAction="http://tempuri.org/IRmsService/GetTerminalWiseLimitEqResponse")]
    WcfRmsService.TerminaWise[] GetTerminalWiseLimitEq(string sExchange, string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetTerminalWiseLimitEq", ReplyAction="http://tempuri.org/IRmsService/GetTerminalWiseLimitEqResponse")]
    System.IAsyncResult BeginGetTerminalWiseLimitEq(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.TerminaWise[] EndGetTerminalWiseLimitEq(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetTerminalWiseLimitFo", ReplyAction="http://tempuri.org/IRmsService/GetTerminalWiseLimitFoResponse")]
    WcfRmsService.TerminaWise[] GetTerminalWiseLimitFo(string sExchange, string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetTerminalWiseLimitFo", ReplyAction="http://tempuri.org/IRmsService/GetTerminalWiseLimitFoResponse")]
    System.IAsyncResult BeginGetTerminalWiseLimitFo(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.TerminaWise[] EndGetTerminalWiseLimitFo(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetTerminalWiseEq", ReplyAction="http://tempuri.org/IRmsService/GetTerminalWiseEqResponse")]
    WcfRmsService.TerminaWise[] GetTerminalWiseEq(string sExchange, string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetTerminalWiseEq", ReplyAction="http://tempuri.org/IRmsService/GetTerminalWiseEqResponse")]
    System.IAsyncResult BeginGetTerminalWiseEq(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.TerminaWise[] EndGetTerminalWiseEq(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetTerminalWiseFo", ReplyAction="http://tempuri.org/IRmsService/GetTerminalWiseFoResponse")]
    WcfRmsService.TerminaWise[] GetTerminalWiseFo(string sExchange, string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetTerminalWiseFo", ReplyAction="http://tempuri.org/IRmsService/GetTerminalWiseFoResponse")]
    System.IAsyncResult BeginGetTerminalWiseFo(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.TerminaWise[] EndGetTerminalWiseFo(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetTerminalWiseEqNet", ReplyAction="http://tempuri.org/IRmsService/GetTerminalWiseEqNetResponse")]
    WcfRmsService.TerminalWiseEqNetPos[] GetTerminalWiseEqNet(string Exchange, string Terminal);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetTerminalWiseEqNet", ReplyAction="http://tempuri.org/IRmsService/GetTerminalWiseEqNetResponse")]
    System.IAsyncResult BeginGetTerminalWiseEqNet(string Exchange, string Terminal, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.TerminalWiseEqNetPos[] EndGetTerminalWiseEqNet(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetTerminalWiseFoNet", ReplyAction="http://tempuri.org/IRmsService/GetTerminalWiseFoNetResponse")]
    WcfRmsService.TerminalWiseFoNetPos[] GetTerminalWiseFoNet(string Exchange, string Terminal);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetTerminalWiseFoNet", ReplyAction="http://tempuri.org/IRmsService/GetTerminalWiseFoNetResponse")]
    System.IAsyncResult BeginGetTerminalWiseFoNet(string Exchange, string Terminal, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.TerminalWiseFoNetPos[] EndGetTerminalWiseFoNet(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetMargin", ReplyAction="http://tempuri.org/IRmsService/GetMarginResponse")]
    WcfRmsService.MarginReport[] GetMargin(string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetMargin", ReplyAction="http://tempuri.org/IRmsService/GetMarginResponse")]
    System.IAsyncResult BeginGetMargin(string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.MarginReport[] EndGetMargin(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetMarginSummary", ReplyAction="http://tempuri.org/IRmsService/GetMarginSummaryResponse")]
    WcfRmsService.ExchangeSummary[] GetMarginSummary(string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetMarginSummary", ReplyAction="http://tempuri.org/IRmsService/GetMarginSummaryResponse")]
    System.IAsyncResult BeginGetMarginSummary(string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.ExchangeSummary[] EndGetMarginSummary(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetMarginExchange", ReplyAction="http://tempuri.org/IRmsService/GetMarginExchangeResponse")]
    WcfRmsService.MarginReport[] GetMarginExchange(string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetMarginExchange", ReplyAction="http://tempuri.org/IRmsService/GetMarginExchangeResponse")]
    System.IAsyncResult BeginGetMarginExchange(string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.MarginReport[] EndGetMarginExchange(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetMarginEx", ReplyAction="http://tempuri.org/IRmsService/GetMarginExResponse")]
    WcfRmsService.MarginReport[] GetMarginEx(string sExchange, string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetMarginEx", ReplyAction="http://tempuri.org/IRmsService/GetMarginExResponse")]
    System.IAsyncResult BeginGetMarginEx(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.MarginReport[] EndGetMarginEx(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetMarginExchangeEx", ReplyAction="http://tempuri.org/IRmsService/GetMarginExchangeExResponse")]
    WcfRmsService.MarginReport[] GetMarginExchangeEx(string sExchange, string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetMarginExchangeEx", ReplyAction="http://tempuri.org/IRmsService/GetMarginExchangeExResponse")]
    System.IAsyncResult BeginGetMarginExchangeEx(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.MarginReport[] EndGetMarginExchangeEx(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetCombineNetPosition", ReplyAction="http://tempuri.org/IRmsService/GetCombineNetPositionResponse")]
    WcfRmsService.FoNetPosition[] GetCombineNetPosition(string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetCombineNetPosition", ReplyAction="http://tempuri.org/IRmsService/GetCombineNetPositionResponse")]
    System.IAsyncResult BeginGetCombineNetPosition(string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.FoNetPosition[] EndGetCombineNetPosition(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetCombineNetPositionDelta", ReplyAction="http://tempuri.org/IRmsService/GetCombineNetPositionDeltaResponse")]
    WcfRmsService.FoNetPosition[] GetCombineNetPositionDelta(string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetCombineNetPositionDelta", ReplyAction="http://tempuri.org/IRmsService/GetCombineNetPositionDeltaResponse")]
    System.IAsyncResult BeginGetCombineNetPositionDelta(string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.FoNetPosition[] EndGetCombineNetPositionDelta(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetCombineNetPositionDeltaDetail", ReplyAction="http://tempuri.org/IRmsService/GetCombineNetPositionDeltaDetailResponse")]
    WcfRmsService.FoNetPosition[] GetCombineNetPositionDeltaDetail(string Client);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetCombineNetPositionDeltaDetail", ReplyAction="http://tempuri.org/IRmsService/GetCombineNetPositionDeltaDetailResponse")]
    System.IAsyncResult BeginGetCombineNetPositionDeltaDetail(string Client, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.FoNetPosition[] EndGetCombineNetPositionDeltaDetail(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetCombineNetPositionDeltaSymbol", ReplyAction="http://tempuri.org/IRmsService/GetCombineNetPositionDeltaSymbolResponse")]
    WcfRmsService.FoNetPosition[] GetCombineNetPositionDeltaSymbol(string Client);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetCombineNetPositionDeltaSymbol", ReplyAction="http://tempuri.org/IRmsService/GetCombineNetPositionDeltaSymbolResponse")]
    System.IAsyncResult BeginGetCombineNetPositionDeltaSymbol(string Client, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.FoNetPosition[] EndGetCombineNetPositionDeltaSymbol(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetCombineNetPositionDeltaSegment", ReplyAction="http://tempuri.org/IRmsService/GetCombineNetPositionDeltaSegmentResponse")]
    WcfRmsService.FoNetPosition[] GetCombineNetPositionDeltaSegment(string Client);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetCombineNetPositionDeltaSegment", ReplyAction="http://tempuri.org/IRmsService/GetCombineNetPositionDeltaSegmentResponse")]
    System.IAsyncResult BeginGetCombineNetPositionDeltaSegment(string Client, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.FoNetPosition[] EndGetCombineNetPositionDeltaSegment(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetCombineNetPositionDeltaMain", ReplyAction="http://tempuri.org/IRmsService/GetCombineNetPositionDeltaMainResponse")]
    WcfRmsService.arbitrage[] GetCombineNetPositionDeltaMain(string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetCombineNetPositionDeltaMain", ReplyAction="http://tempuri.org/IRmsService/GetCombineNetPositionDeltaMainResponse")]
    System.IAsyncResult BeginGetCombineNetPositionDeltaMain(string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.arbitrage[] EndGetCombineNetPositionDeltaMain(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetCombineNetPositionClient", ReplyAction="http://tempuri.org/IRmsService/GetCombineNetPositionClientResponse")]
    WcfRmsService.FoNetPosition[] GetCombineNetPositionClient(string sClient);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetCombineNetPositionClient", ReplyAction="http://tempuri.org/IRmsService/GetCombineNetPositionClientResponse")]
    System.IAsyncResult BeginGetCombineNetPositionClient(string sClient, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.FoNetPosition[] EndGetCombineNetPositionClient(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetMainView", ReplyAction="http://tempuri.org/IRmsService/GetMainViewResponse")]
    WcfRmsService.MainView[] GetMainView(string userinfo, string UserName, string sExchange);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetMainView", ReplyAction="http://tempuri.org/IRmsService/GetMainViewResponse")]
    System.IAsyncResult BeginGetMainView(string userinfo, string UserName, string sExchange, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.MainView[] EndGetMainView(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetMainViewNot", ReplyAction="http://tempuri.org/IRmsService/GetMainViewNotResponse")]
    WcfRmsService.MainView[] GetMainViewNot(string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetMainViewNot", ReplyAction="http://tempuri.org/IRmsService/GetMainViewNotResponse")]
    System.IAsyncResult BeginGetMainViewNot(string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.MainView[] EndGetMainViewNot(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetEqNetPosition", ReplyAction="http://tempuri.org/IRmsService/GetEqNetPositionResponse")]
    WcfRmsService.EqNetPosition[] GetEqNetPosition(string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetEqNetPosition", ReplyAction="http://tempuri.org/IRmsService/GetEqNetPositionResponse")]
    System.IAsyncResult BeginGetEqNetPosition(string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.EqNetPosition[] EndGetEqNetPosition(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetEqNetPositionEx", ReplyAction="http://tempuri.org/IRmsService/GetEqNetPositionExResponse")]
    WcfRmsService.EqNetPosition[] GetEqNetPositionEx(string sExchange, string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetEqNetPositionEx", ReplyAction="http://tempuri.org/IRmsService/GetEqNetPositionExResponse")]
    System.IAsyncResult BeginGetEqNetPositionEx(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.EqNetPosition[] EndGetEqNetPositionEx(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetEqHolNetPosition", ReplyAction="http://tempuri.org/IRmsService/GetEqHolNetPositionResponse")]
    WcfRmsService.EqNetPosition[] GetEqHolNetPosition(string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetEqHolNetPosition", ReplyAction="http://tempuri.org/IRmsService/GetEqHolNetPositionResponse")]
    System.IAsyncResult BeginGetEqHolNetPosition(string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.EqNetPosition[] EndGetEqHolNetPosition(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetEqHolNetPositionEx", ReplyAction="http://tempuri.org/IRmsService/GetEqHolNetPositionExResponse")]
    WcfRmsService.EqNetPosition[] GetEqHolNetPositionEx(string sExchange, string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetEqHolNetPositionEx", ReplyAction="http://tempuri.org/IRmsService/GetEqHolNetPositionExResponse")]
    System.IAsyncResult BeginGetEqHolNetPositionEx(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.EqNetPosition[] EndGetEqHolNetPositionEx(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetFoNetPosition", ReplyAction="http://tempuri.org/IRmsService/GetFoNetPositionResponse")]
    WcfRmsService.FoNetPosition[] GetFoNetPosition(string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetFoNetPosition", ReplyAction="http://tempuri.org/IRmsService/GetFoNetPositionResponse")]
    System.IAsyncResult BeginGetFoNetPosition(string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.FoNetPosition[] EndGetFoNetPosition(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetBanFoNetPosition", ReplyAction="http://tempuri.org/IRmsService/GetBanFoNetPositionResponse")]
    WcfRmsService.FoNetPosition[] GetBanFoNetPosition(string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetBanFoNetPosition", ReplyAction="http://tempuri.org/IRmsService/GetBanFoNetPositionResponse")]
    System.IAsyncResult BeginGetBanFoNetPosition(string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.FoNetPosition[] EndGetBanFoNetPosition(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetFoNetPositionEx", ReplyAction="http://tempuri.org/IRmsService/GetFoNetPositionExResponse")]
    WcfRmsService.FoNetPosition[] GetFoNetPositionEx(string sExchange, string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetFoNetPositionEx", ReplyAction="http://tempuri.org/IRmsService/GetFoNetPositionExResponse")]
    System.IAsyncResult BeginGetFoNetPositionEx(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.FoNetPosition[] EndGetFoNetPositionEx(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetBanFoNetPositionEx", ReplyAction="http://tempuri.org/IRmsService/GetBanFoNetPositionExResponse")]
    WcfRmsService.FoNetPosition[] GetBanFoNetPositionEx(string sExchange, string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetBanFoNetPositionEx", ReplyAction="http://tempuri.org/IRmsService/GetBanFoNetPositionExResponse")]
    System.IAsyncResult BeginGetBanFoNetPositionEx(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.FoNetPosition[] EndGetBanFoNetPositionEx(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetTradeViewEq", ReplyAction="http://tempuri.org/IRmsService/GetTradeViewEqResponse")]
    WcfRmsService.TradeView[] GetTradeViewEq(string sExchange, string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetTradeViewEq", ReplyAction="http://tempuri.org/IRmsService/GetTradeViewEqResponse")]
    System.IAsyncResult BeginGetTradeViewEq(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.TradeView[] EndGetTradeViewEq(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetTradeViewFo", ReplyAction="http://tempuri.org/IRmsService/GetTradeViewFoResponse")]
    WcfRmsService.TradeView[] GetTradeViewFo(string sExchange, string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetTradeViewFo", ReplyAction="http://tempuri.org/IRmsService/GetTradeViewFoResponse")]
    System.IAsyncResult BeginGetTradeViewFo(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.TradeView[] EndGetTradeViewFo(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetTradeEq", ReplyAction="http://tempuri.org/IRmsService/GetTradeEqResponse")]
    WcfRmsService.TradeEQ[] GetTradeEq(string sExchange);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetTradeEq", ReplyAction="http://tempuri.org/IRmsService/GetTradeEqResponse")]
    System.IAsyncResult BeginGetTradeEq(string sExchange, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.TradeEQ[] EndGetTradeEq(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetTradeFo", ReplyAction="http://tempuri.org/IRmsService/GetTradeFoResponse")]
    WcfRmsService.TradeFO[] GetTradeFo(string sExchange);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetTradeFo", ReplyAction="http://tempuri.org/IRmsService/GetTradeFoResponse")]
    System.IAsyncResult BeginGetTradeFo(string sExchange, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.TradeFO[] EndGetTradeFo(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetTradeViewEqModify", ReplyAction="http://tempuri.org/IRmsService/GetTradeViewEqModifyResponse")]
    WcfRmsService.TradeView[] GetTradeViewEqModify(string sExchange, string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetTradeViewEqModify", ReplyAction="http://tempuri.org/IRmsService/GetTradeViewEqModifyResponse")]
    System.IAsyncResult BeginGetTradeViewEqModify(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.TradeView[] EndGetTradeViewEqModify(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetTradeViewFoModify", ReplyAction="http://tempuri.org/IRmsService/GetTradeViewFoModifyResponse")]
    WcfRmsService.TradeView[] GetTradeViewFoModify(string sExchange, string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetTradeViewFoModify", ReplyAction="http://tempuri.org/IRmsService/GetTradeViewFoModifyResponse")]
    System.IAsyncResult BeginGetTradeViewFoModify(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.TradeView[] EndGetTradeViewFoModify(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetTradeFoClient", ReplyAction="http://tempuri.org/IRmsService/GetTradeFoClientResponse")]
    WcfRmsService.TradeFO[] GetTradeFoClient(string sExchange, string sClient);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetTradeFoClient", ReplyAction="http://tempuri.org/IRmsService/GetTradeFoClientResponse")]
    System.IAsyncResult BeginGetTradeFoClient(string sExchange, string sClient, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.TradeFO[] EndGetTradeFoClient(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetTradeFoTerminal", ReplyAction="http://tempuri.org/IRmsService/GetTradeFoTerminalResponse")]
    WcfRmsService.TradeFO[] GetTradeFoTerminal(string sExchange, string sTerminal);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetTradeFoTerminal", ReplyAction="http://tempuri.org/IRmsService/GetTradeFoTerminalResponse")]
    System.IAsyncResult BeginGetTradeFoTerminal(string sExchange, string sTerminal, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.TradeFO[] EndGetTradeFoTerminal(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetTradeFoClientModify", ReplyAction="http://tempuri.org/IRmsService/GetTradeFoClientModifyResponse")]
    WcfRmsService.TradeFO[] GetTradeFoClientModify(string sExchange, string sClient);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetTradeFoClientModify", ReplyAction="http://tempuri.org/IRmsService/GetTradeFoClientModifyResponse")]
    System.IAsyncResult BeginGetTradeFoClientModify(string sExchange, string sClient, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.TradeFO[] EndGetTradeFoClientModify(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetTradeEqClientModify", ReplyAction="http://tempuri.org/IRmsService/GetTradeEqClientModifyResponse")]
    WcfRmsService.TradeEQ[] GetTradeEqClientModify(string sExchange, string sClient);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetTradeEqClientModify", ReplyAction="http://tempuri.org/IRmsService/GetTradeEqClientModifyResponse")]
    System.IAsyncResult BeginGetTradeEqClientModify(string sExchange, string sClient, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.TradeEQ[] EndGetTradeEqClientModify(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetMarginClient", ReplyAction="http://tempuri.org/IRmsService/GetMarginClientResponse")]
    WcfRmsService.MarginReport[] GetMarginClient(string sClient);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetMarginClient", ReplyAction="http://tempuri.org/IRmsService/GetMarginClientResponse")]
    System.IAsyncResult BeginGetMarginClient(string sClient, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.MarginReport[] EndGetMarginClient(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetMarginUciClient", ReplyAction="http://tempuri.org/IRmsService/GetMarginUciClientResponse")]
    WcfRmsService.MarginReport[] GetMarginUciClient(string sClient);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetMarginUciClient", ReplyAction="http://tempuri.org/IRmsService/GetMarginUciClientResponse")]
    System.IAsyncResult BeginGetMarginUciClient(string sClient, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.MarginReport[] EndGetMarginUciClient(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetEqNetPositionClient", ReplyAction="http://tempuri.org/IRmsService/GetEqNetPositionClientResponse")]
    WcfRmsService.EqNetPosition[] GetEqNetPositionClient(string sClient);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetEqNetPositionClient", ReplyAction="http://tempuri.org/IRmsService/GetEqNetPositionClientResponse")]
    System.IAsyncResult BeginGetEqNetPositionClient(string sClient, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.EqNetPosition[] EndGetEqNetPositionClient(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetFoNetPositionClient", ReplyAction="http://tempuri.org/IRmsService/GetFoNetPositionClientResponse")]
    WcfRmsService.FoNetPosition[] GetFoNetPositionClient(string sClient);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetFoNetPositionClient", ReplyAction="http://tempuri.org/IRmsService/GetFoNetPositionClientResponse")]
    System.IAsyncResult BeginGetFoNetPositionClient(string sClient, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.FoNetPosition[] EndGetFoNetPositionClient(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetFoNetPositionClientEx", ReplyAction="http://tempuri.org/IRmsService/GetFoNetPositionClientExResponse")]
    WcfRmsService.FoNetPosition[] GetFoNetPositionClientEx(string sClient, string sExchange);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetFoNetPositionClientEx", ReplyAction="http://tempuri.org/IRmsService/GetFoNetPositionClientExResponse")]
    System.IAsyncResult BeginGetFoNetPositionClientEx(string sClient, string sExchange, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.FoNetPosition[] EndGetFoNetPositionClientEx(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetTradeEqClient", ReplyAction="http://tempuri.org/IRmsService/GetTradeEqClientResponse")]
    WcfRmsService.TradeEQ[] GetTradeEqClient(string sExchange, string sClient);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetTradeEqClient", ReplyAction="http://tempuri.org/IRmsService/GetTradeEqClientResponse")]
    System.IAsyncResult BeginGetTradeEqClient(string sExchange, string sClient, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.TradeEQ[] EndGetTradeEqClient(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetTradeEqTerminal", ReplyAction="http://tempuri.org/IRmsService/GetTradeEqTerminalResponse")]
    WcfRmsService.TradeEQ[] GetTradeEqTerminal(string sExchange, string sTerminal);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetTradeEqTerminal", ReplyAction="http://tempuri.org/IRmsService/GetTradeEqTerminalResponse")]
    System.IAsyncResult BeginGetTradeEqTerminal(string sExchange, string sTerminal, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.TradeEQ[] EndGetTradeEqTerminal(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetHolding", ReplyAction="http://tempuri.org/IRmsService/GetHoldingResponse")]
    WcfRmsService.BenHolding[] GetHolding(string sClient);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetHolding", ReplyAction="http://tempuri.org/IRmsService/GetHoldingResponse")]
    System.IAsyncResult BeginGetHolding(string sClient, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.BenHolding[] EndGetHolding(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetHoldingEx", ReplyAction="http://tempuri.org/IRmsService/GetHoldingExResponse")]
    WcfRmsService.BenHolding[] GetHoldingEx(string sExchange, string sClient);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetHoldingEx", ReplyAction="http://tempuri.org/IRmsService/GetHoldingExResponse")]
    System.IAsyncResult BeginGetHoldingEx(string sExchange, string sClient, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.BenHolding[] EndGetHoldingEx(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetHoldingValue", ReplyAction="http://tempuri.org/IRmsService/GetHoldingValueResponse")]
    WcfRmsService.HoldingVlueClientWise[] GetHoldingValue(string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetHoldingValue", ReplyAction="http://tempuri.org/IRmsService/GetHoldingValueResponse")]
    System.IAsyncResult BeginGetHoldingValue(string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.HoldingVlueClientWise[] EndGetHoldingValue(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetHoldingValueEx", ReplyAction="http://tempuri.org/IRmsService/GetHoldingValueExResponse")]
    WcfRmsService.HoldingVlueClientWise[] GetHoldingValueEx(string sExchange, string userinfo, string UserName);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRmsService/GetHoldingValueEx", ReplyAction="http://tempuri.org/IRmsService/GetHoldingValueExResponse")]
    System.IAsyncResult BeginGetHoldingValueEx(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
    
    WcfRmsService.HoldingVlueClientWise[] EndGetHoldingValueEx(System.IAsyncResult result);
}
