/*
 * Base for lookup tables that carry a code and a name. Each subclass reads its whole table from
 * Banco, using a table named after the type. The Obter methods load that table again on every call
 * and pick the row by code, returning null when none matches. Equality and hashing use only the
 * code and the exact type, so a record read again matches an item already in a list. ToString
 * returns the name, so controls that display items through ToString show Nome.
 */
using System.Collections.Generic;
using System.Linq;
using ZenvaTro.OIC.Negocio.Persistencia;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// Base of the lookup tables: a code and a name. Two records are the same when their codes
    /// are, so a record read again selects the same item of a list.
    /// </summary>
    public abstract class Entidade
    {
        public int Codigo { get; set; }
        public string Nome { get; set; }

        protected static List<T> Ler<T>()
        {
            // The table name is the type's own name; for example, Ler<Cor>() reads table "Cor".
            return Banco.Ler<T>(typeof(T).Name);
        }

        public override bool Equals(object obj)
        {
            // Because the exact runtime types must match, a Cor and an Especie with the same code
            // are not equal.
            return obj != null && obj.GetType() == GetType() && ((Entidade)obj).Codigo == Codigo;
        }

        public override int GetHashCode()
        {
            // Returning the code keeps the hash consistent with Equals, since equality depends
            // only on Codigo.
            return Codigo;
        }

        public override string ToString()
        {
            return Nome;
        }
    }

    public class TipoVeiculo : Entidade
    {
        /// <summary>
        /// Code of the motorcycle type.
        /// </summary>
        public const int MOTOCICLO = 10;

        public static List<TipoVeiculo> BuscarTodos()
        {
            return Ler<TipoVeiculo>();
        }

        public static TipoVeiculo Obter(int codigo)
        {
            // The full table is read again on every call; the result is null when no code matches.
            return BuscarTodos().FirstOrDefault(x => x.Codigo == codigo);
        }
    }

    public class Especie : Entidade
    {
        public static List<Especie> BuscarTodos()
        {
            return Ler<Especie>();
        }

        public static Especie Obter(int codigo)
        {
            return BuscarTodos().FirstOrDefault(x => x.Codigo == codigo);
        }
    }

    public class Cor : Entidade
    {
        public static List<Cor> BuscarTodos()
        {
            return Ler<Cor>();
        }
    }

    public class Combustivel : Entidade
    {
        public static List<Combustivel> BuscarTodos()
        {
            return Ler<Combustivel>();
        }
    }

    public class Carrocaria : Entidade
    {
        public static List<Carrocaria> BuscarTodos()
        {
            return Ler<Carrocaria>();
        }

        public static Carrocaria Obter(int codigo)
        {
            return BuscarTodos().FirstOrDefault(x => x.Codigo == codigo);
        }
    }

    public class CategoriaVeiculo : Entidade
    {
        public static List<CategoriaVeiculo> BuscarTodos()
        {
            return Ler<CategoriaVeiculo>();
        }
    }

    public class MarcaModelo : Entidade
    {
        public static List<MarcaModelo> BuscarTodos()
        {
            return Ler<MarcaModelo>();
        }

        public static MarcaModelo Obter(int codigo)
        {
            return BuscarTodos().FirstOrDefault(x => x.Codigo == codigo);
        }
    }

    public class MotivoCancelamento : Entidade
    {
        public static List<MotivoCancelamento> BuscarTodos()
        {
            return Ler<MotivoCancelamento>();
        }
    }
}
