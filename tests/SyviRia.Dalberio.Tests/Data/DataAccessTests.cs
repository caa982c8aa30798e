/*
 * Runs the app's data-access classes against their SQLite tables: each test saves rows through
 * Save, which inserts a row whose key is 0 and updates one that already has a key, then checks
 * what the query methods return. The constructor empties six tables with an always-true Delete;
 * the Usuario and NotificationAttachment tests clear their own tables. The Aluno and Turma helpers
 * insert students and classes in coligada 1, and Ids sorts class ids so assertions do not depend
 * on query order.
 */
using SyviRia.Dalberio.Common;
using SyviRia.Dalberio.Data;
using SyviRia.Dalberio.Model.EntityModel;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace SyviRia.Dalberio.Tests.Data
{
    /// <summary>
    /// The data-access classes share the database files, so these tests run one at a time and
    /// each starts from empty tables.
    /// </summary>
    [Collection("Database")]
    public class DataAccessTests
    {
        readonly MsgUsuarioDataAccess usuarios = new MsgUsuarioDataAccess();
        readonly MsgResponsaveisAlunosDataAccess responsaveis = new MsgResponsaveisAlunosDataAccess();
        readonly MsgTurmaAlunoDataAccess turmaAlunos = new MsgTurmaAlunoDataAccess();
        readonly MsgTurmaDiscDataAccess turmaDiscs = new MsgTurmaDiscDataAccess();
        readonly MsgTurmaDiscProfessorDataAccess professores = new MsgTurmaDiscProfessorDataAccess();
        readonly RespostaEnqueteNotifDataAccess respostas = new RespostaEnqueteNotifDataAccess();

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test and each
        /// starts with these six tables empty.
        /// </summary>
        public DataAccessTests()
        {
            usuarios.Delete(u => true);
            responsaveis.Delete(r => true);
            turmaAlunos.Delete(t => true);
            turmaDiscs.Delete(t => true);
            professores.Delete(p => true);
            respostas.Delete(r => true);
        }

        /// <summary>
        /// Saves a student user in coligada 1; codUsuario may be null, as for Bruno, who can then
        /// only be found by RA.
        /// </summary>
        void Aluno(string ra, string codUsuario, string nome)
        {
            usuarios.Save(new MsgUsuario { CodColigada = 1, RA = ra, CodUsuario = codUsuario, Nome = nome });
        }

        /// <summary>
        /// Fills CodTurma and Disciplina from the id, so class 15 gets D15, and stores the two
        /// enums as ints. A teacher assignment is saved only when prof is given, with EmCurso 1,
        /// and ra ties that assignment to one student.
        /// </summary>
        void Turma(int id, int gerencial = 0, AppValues.UsaTurmaGerencial usa = AppValues.UsaTurmaGerencial.Nao, AppValues.OrigemTurmaDisciplina origem = AppValues.OrigemTurmaDisciplina.Professor, string prof = null, string ra = null)
        {
            turmaDiscs.Save(new MsgTurmaDisciplina { CodColigada = 1, IdTurmaDisc = id, CodTurma = "T" + id, Disciplina = "D" + id, CodPerlet = "2026", IdTurmaDiscGerencial = gerencial, UtilizaTurmaDiscGerencial = (int)usa, Origem = (int)origem });
            if (prof != null)
                professores.Save(new MsgTurmaDiscProfessor { CodColigada = 1, IdTurmaDisc = id, CodUsuarioProfessor = prof, RA = ra, EmCurso = 1 });
        }

        static int[] Ids(IEnumerable<MsgTurmaDisciplina> turmas) => turmas.Select(t => t.IdTurmaDisc).OrderBy(id => id).ToArray();

        [Fact]
        public void UsuarioSaveKeepsTheSignedInUserAndSaveNullSignsOut()
        {
            var dao = new UsuarioDataAccess();
            // Save(null) clears any signed-in user left from earlier tests before counting rows.
            dao.Save(null);
            var usuario = new Usuario();

            dao.Save(usuario);
            // Save inserts a model whose key is 0 and writes the new key back into it.
            Assert.NotEqual(0, usuario._id);
            Assert.Equal(usuario._id, dao.DataBase.Table<Usuario>().Single()._id);

            dao.Save(null);
            Assert.Equal(0, dao.DataBase.Table<Usuario>().Count());
        }

        [Fact]
        public void NotificationAttachmentsAreSavedAndDeletedThroughTheBase()
        {
            var dao = new NotificationAttachmentDataAccess();
            dao.Delete(a => true);
            var primeiro = new NotificationAttachment();
            dao.Save(primeiro);
            dao.Save(new NotificationAttachment());
            // Saving primeiro again updates its row instead of inserting, since its key is no
            // longer 0, so the table holds two rows, not three.
            dao.Save(primeiro);

            Assert.Equal(2, dao.DataBase.Table<NotificationAttachment>().Count());
            // Delete returns how many rows it removed, here only primeiro's.
            Assert.Equal(1, dao.Delete(a => ((NotificationAttachment)a)._id == primeiro._id));
            Assert.DoesNotContain(dao.DataBase.Table<NotificationAttachment>(), a => a._id == primeiro._id);
        }

        [Fact]
        public void GetImagemUsrReturnsThePhotoOrNullForAnUnknownUser()
        {
            usuarios.Save(new MsgUsuario { Nome = "Ana", CodUsuario = "ALU1", Imagem = new byte[] { 1, 2, 3 } });

            Assert.Equal(new byte[] { 1, 2, 3 }, usuarios.GetImagemUsr("ALU1"));
            // An unknown user code gives null rather than an empty array.
            Assert.Null(usuarios.GetImagemUsr("NINGUEM"));
        }

        [Fact]
        public void GuardiansAndStudentsAreFoundByUserCodeOrByRa()
        {
            Aluno("A1", "ALU1", "Ana");
            Aluno("A2", null, "Bruno");
            usuarios.Save(new MsgUsuario { Nome = "Carla", CodUsuario = "RESP1" });
            usuarios.Save(new MsgUsuario { Nome = "Caio", CodUsuario = "RESP2" });
            responsaveis.Save(new MsgResponsaveisAlunos { CodColigada = 1, RA = "A1", CodUsuarioAluno = "ALU1", CodUsuarioResponsavel = "RESP1", TipoResponsavel = "Mae" });
            responsaveis.Save(new MsgResponsaveisAlunos { CodColigada = 1, RA = "A2", CodUsuarioResponsavel = "RESP1", TipoResponsavel = "Mae" });
            responsaveis.Save(new MsgResponsaveisAlunos { CodColigada = 1, RA = "A1", CodUsuarioAluno = "ALU1", CodUsuarioResponsavel = "RESP2", TipoResponsavel = "Pai" });
            turmaAlunos.Save(new MsgTurmaAluno { CodColigada = 1, RA = "A2", IdTurmaDisc = 14 });
            // A student of coligada 2 with the enrolled student's RA: the coligada list keeps out their guardian.
            usuarios.Save(new MsgUsuario { CodColigada = 2, RA = "A2", CodUsuario = "ALU3", Nome = "Davi" });
            usuarios.Save(new MsgUsuario { Nome = "Elisa", CodUsuario = "RESP3" });
            responsaveis.Save(new MsgResponsaveisAlunos { CodColigada = 2, RA = "A2", CodUsuarioAluno = "ALU3", CodUsuarioResponsavel = "RESP3", TipoResponsavel = "Mae" });

            var deAna = responsaveis.GetResponsaveisAluno(1, "A1");
            // Ana (A1) has two guardians, RESP1 as Mae and RESP2 as Pai.
            Assert.Equal(new[] { "Caio Pai", "Carla Mae" }, deAna.Select(u => u.Nome + " " + u.TipoResponsavel).OrderBy(s => s));
            Assert.Equal("Carla", Assert.Single(responsaveis.GetResponsaveisAluno(1, "A2")).Nome);
            Assert.Empty(responsaveis.GetResponsaveisAluno(2, "A1"));
            // Bruno is the only student enrolled in class 14, so only his coligada-1 guardian is
            // expected.
            Assert.Equal("Carla", Assert.Single(responsaveis.GetResponsaveisAlunoByTurmaDisc(new[] { 1 }, new[] { 14 })).Nome);
            // RESP1 reaches Ana by her user code and Bruno, who has no user code, by RA.
            Assert.Equal(new[] { "Ana", "Bruno" }, responsaveis.GetAlunosDoResponsavel("RESP1").Select(u => u.Nome).OrderBy(n => n));
            Assert.Equal("Ana", Assert.Single(responsaveis.GetAlunosDoResponsavel("RESP2")).Nome);
        }

        [Fact]
        public void StudentsOfAClassAndClassesOfAStudent()
        {
            Aluno("A1", "ALU1", "Ana");
            Aluno("A2", "ALU2", "Bruno");
            turmaAlunos.Save(new MsgTurmaAluno { CodColigada = 1, RA = "A1", IdTurmaDisc = 11 });
            turmaAlunos.Save(new MsgTurmaAluno { CodColigada = 1, RA = "A2", IdTurmaDisc = 11 });
            turmaAlunos.Save(new MsgTurmaAluno { CodColigada = 1, RA = "A2", IdTurmaDisc = 14 });
            turmaAlunos.Save(new MsgTurmaAluno { CodColigada = 1, RA = "A2", IdTurmaDisc = 15 });
            turmaDiscs.Save(new MsgTurmaDisciplina { CodColigada = 1, IdTurmaDisc = 14, Disciplina = "Historia", CodAgenda = 8, Apresentacao = 1 });
            turmaDiscs.Save(new MsgTurmaDisciplina { CodColigada = 1, IdTurmaDisc = 15, Disciplina = "Artes", CodAgenda = 9, Apresentacao = 2 });
            turmaDiscs.Save(new MsgTurmaDisciplina { CodColigada = 1, IdTurmaDisc = 11, Disciplina = "Matematica", Apresentacao = 1 });

            var daTurma = turmaAlunos.GetAlunosPorTurma(1, 11);
            Assert.Equal(new[] { "Ana", "Bruno" }, daTurma.Select(u => u.Nome).OrderBy(n => n));
            Assert.All(daTurma, u => Assert.Equal(11, u.IdTurmaDisc));
            var dasTurmas = turmaAlunos.GetAlunosPorTurma(new[] { 1 }, new[] { 11, 14 });
            // Bruno's class 15 is left out because only classes 11 and 14 were asked for.
            Assert.Equal(new[] { "Ana 11", "Bruno 11", "Bruno 14" }, dasTurmas.Select(u => u.Nome + " " + u.IdTurmaDisc).OrderBy(s => s));
            // Of A2's three classes only 14 is expected: class 15 differs in Apresentacao and
            // class 11 has no CodAgenda.
            Assert.Equal("Historia", Assert.Single(turmaAlunos.GetTurmaDisciplinaDoAluno(1, "A2", 1)).Disciplina);
        }

        [Fact]
        public void TeacherClassesWithTheirAssignment()
        {
            Turma(10, prof: "PROF1");
            Turma(11, prof: "PROF2");

            var dto = Assert.Single(turmaDiscs.GetTurmaDisciplina("PROF1"));
            Assert.Equal(10, dto.IdTurmaDisc);
            Assert.Equal("D10", dto.Disciplina);
            Assert.Equal("PROF1", dto.CodUsuarioProfessor);
        }

        [Fact]
        public void TeacherClassesAreFilteredByTheManagingClassRules()
        {
            Turma(10, gerencial: 10, usa: AppValues.UsaTurmaGerencial.Sim, prof: "PROF1");
            Turma(11, gerencial: 10, usa: AppValues.UsaTurmaGerencial.Sim, prof: "PROF1");
            Turma(12, gerencial: 12, usa: AppValues.UsaTurmaGerencial.Nao, prof: "PROF1");
            Turma(13, origem: AppValues.OrigemTurmaDisciplina.Responsavel);
            Turma(14);
            Turma(15, gerencial: 10, usa: AppValues.UsaTurmaGerencial.Nao, prof: "PROF1");
            Turma(16, prof: "PROF2");
            Turma(17, prof: "PROF1", ra: "A1");

            // With false the test expects 10 to 15: 16 belongs to PROF2 and 17's assignment names
            // a student, while 13 and 14, which have no assignment at all, are kept.
            Assert.Equal(new[] { 10, 11, 12, 13, 14, 15 }, Ids(turmaDiscs.GetTurmaDisciplina("PROF1", false)));
            // With true only 10, 14 and 15 are expected; 11, 12 and 13 drop out.
            Assert.Equal(new[] { 10, 14, 15 }, Ids(turmaDiscs.GetTurmaDisciplina("PROF1", true)));
            // All three classes whose managing class is 10 are expected, whether they use it (Sim)
            // or not (Nao).
            Assert.Equal(new[] { 10, 11, 15 }, Ids(turmaDiscs.GetTurmaDiscGerenciadas(1, 10, "PROF1")));
        }

        [Fact]
        public void TeacherAssignmentsNameTeacherClassAndStudent()
        {
            // With no assignments saved, IsTurmaDiscProfessor is false.
            Assert.False(professores.IsTurmaDiscProfessor());

            Aluno("A1", "ALU1", "Ana");
            usuarios.Save(new MsgUsuario { Nome = "Davi", CodUsuario = "PROF1" });
            Turma(15, prof: "PROF1", ra: "A1");
            Turma(16, prof: "PROF1");

            // Only class 15's assignment names a student, so it is the single result, joining the
            // teacher's name, the discipline and the student's name and RA.
            var atribuicao = Assert.Single(professores.GetTurmaDiscProfessor());
            Assert.Equal(("Davi", "D15", "Ana", "A1"), (atribuicao.NomeProfessor, atribuicao.Disciplina, atribuicao.NomeAluno, atribuicao.Ra));
            Assert.True(professores.IsTurmaDiscProfessor());
        }

        [Fact]
        public void LatestSurveyAnswerAmongSeveralUsersOrNullWithoutUsers()
        {
            respostas.Save(new RespostaEnqueteNotif { CodInstituicao = "escola", CodUsuario = "RESP1", IdMensagemOrigem = "ENQ1", UpdatedAt = new DateTime(2026, 3, 1) });
            respostas.Save(new RespostaEnqueteNotif { CodInstituicao = "escola", CodUsuario = "ALU1", IdMensagemOrigem = "ENQ1", UpdatedAt = new DateTime(2026, 3, 3) });
            respostas.Save(new RespostaEnqueteNotif { CodInstituicao = "escola", CodUsuario = "OUTRO", IdMensagemOrigem = "ENQ1", UpdatedAt = new DateTime(2026, 3, 9) });
            respostas.Save(new RespostaEnqueteNotif { CodInstituicao = "escola", CodUsuario = "RESP1", IdMensagemOrigem = "ENQ2", UpdatedAt = new DateTime(2026, 3, 9) });

            // ALU1's answer is the later of the two listed users' answers to ENQ1; OUTRO's is
            // later still but OUTRO is not listed, and RESP1's later answer is to ENQ2.
            var resposta = respostas.GetRespostaEnquete("escola", "ENQ1", new List<string> { "RESP1", "ALU1" });
            Assert.Equal(("ALU1", new DateTime(2026, 3, 3)), (resposta.CodUsuario, resposta.UpdatedAt));
            // Another institution, or an empty list of users, gives null instead of an answer.
            Assert.Null(respostas.GetRespostaEnquete("outra", "ENQ1", new List<string> { "RESP1" }));
            Assert.Null(respostas.GetRespostaEnquete("escola", "ENQ1", new List<string>()));
        }
    }
}
