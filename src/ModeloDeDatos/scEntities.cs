/*
 * Maps three existing tables to entity classes for Entity Framework 6. No database initializer
 * runs, so EF neither creates nor checks the schema. Each context opens the config connection
 * string named by its argument.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace ModeloDeDatos
{
    /// <summary>
    /// The program's EF6 model, opened on the connection string of the config file that the
    /// given name points at.
    /// </summary>
    public class scEntities : DbContext
    {
        static scEntities()
        {
            // Runs once, before the first context is created; null turns off initialization for
            // this context type only.
            Database.SetInitializer<scEntities>(null);
        }

        /// <summary>
        /// The name= prefix makes EF require a connection string of that name in the config file
        /// and fail without one, instead of reading the text as a database name.
        /// </summary>
        public scEntities(string nombre) : base("name=" + nombre)
        {
        }

        public DbSet<SOL_AUTORIZACION_PERFILES> SOL_AUTORIZACION_PERFILES { get; set; }
        public DbSet<SOL_AUTORIZACION_OPCIONES> SOL_AUTORIZACION_OPCIONES { get; set; }
        public DbSet<SOL_SEGURI_MODULO> SOL_SEGURI_MODULO { get; set; }
    }

    [Table("SOL_AUTORIZACION_PERFILES")]
    public class SOL_AUTORIZACION_PERFILES
    {
        /// <summary>
        /// Identity: EF leaves id out of each INSERT and reads back the value the database
        /// generated.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int id { get; set; }
        public string descripcion { get; set; }
        public bool? estado { get; set; }
        public DateTime? DATE_INSERTA { get; set; }
        public string USER_INSERTA { get; set; }
        public string HOST_INSERTA { get; set; }
        public DateTime? DATE_MODIFICA { get; set; }
        public string USER_MODIFICA { get; set; }
        public string HOST_MODIFICA { get; set; }
    }

    [Table("SOL_AUTORIZACION_OPCIONES")]
    public class SOL_AUTORIZACION_OPCIONES
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int id { get; set; }
        public string ciaId { get; set; }
        public long sucursal { get; set; }
        public int segur_modulo { get; set; }
        public string opcion { get; set; }
        /// <summary>
        /// Unlike estado in the other two tables, this one is a non-nullable bool, so a NULL in the
        /// column cannot be read into it.
        /// </summary>
        public bool estado { get; set; }
        public DateTime? DATE_INSERTA { get; set; }
        public string USER_INSERTA { get; set; }
        public string HOST_INSERTA { get; set; }
        public DateTime? DATE_MODIFICA { get; set; }
        public string USER_MODIFICA { get; set; }
        public string HOST_MODIFICA { get; set; }
    }

    [Table("SOL_SEGURI_MODULO")]
    public class SOL_SEGURI_MODULO
    {
        /// <summary>
        /// None: the key is not generated, so seguri_codigo must be set before a row is added.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int seguri_codigo { get; set; }
        public string seguri_descripcion { get; set; }
        public bool? seguri_estado { get; set; }
    }
}
