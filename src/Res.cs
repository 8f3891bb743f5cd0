public partial class Res
{
}
