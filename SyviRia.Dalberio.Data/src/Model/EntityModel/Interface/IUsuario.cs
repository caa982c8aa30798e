namespace SyviRia.Dalberio.Model.EntityModel.Interface
{
    /// <summary>
    /// The signed-in user, kept in the mobile database.
    /// </summary>
    public interface IUsuario
    {
        int _id { get; set; }
    }
}
