namespace Web.App.Web.Sys
{
    public partial class m_Flux
    {
        protected global::System.Web.UI.WebControls.Label TodayFlux;
        protected global::System.Web.UI.WebControls.Label YesterdayFlux;
        protected global::System.Web.UI.WebControls.Label StartDate;
        protected global::System.Web.UI.WebControls.Label TotalFlux;
        protected global::System.Web.UI.WebControls.Label YearFlux;
        protected global::System.Web.UI.WebControls.Label MonthFlux;
        protected global::System.Web.UI.WebControls.Label AvgFlux;
        protected global::System.Web.UI.WebControls.Label MaxFlux;
    }
}
